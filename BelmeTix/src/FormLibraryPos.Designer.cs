namespace BelmeTix
{
    partial class FormLibraryPos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBonus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExpire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDiscRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDiscValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExtraRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExtraValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.clmTotalFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBatchNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWeigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFactory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLastSale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSerialNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new SolveRix.ArbButton();
            this.buttonDelete = new SolveRix.ArbButton();
            this.buttonFirst = new SolveRix.ArbButton();
            this.buttonGrid = new SolveRix.ArbButton();
            this.buttonLast = new SolveRix.ArbButton();
            this.buttonModified = new SolveRix.ArbButton();
            this.buttonNew = new SolveRix.ArbButton();
            this.buttonNext = new SolveRix.ArbButton();
            this.buttonPrior = new SolveRix.ArbButton();
            this.panelCenter = new SolveRix.ArbPanel();
            this.panelGrid = new SolveRix.ArbPanel();
            this.gridItems = new DorleVel.MaterialBillGrid();
            this.panelRight2 = new SolveRix.ArbPanel();
            this.editTaxValue = new QuasaLin.ArbDBTextBox();
            this.editBottomTax = new QuasaLin.ArbDBRateTextBox();
            this.editDiscCelsius = new QuasaLin.ArbDBTextBox();
            this.editDiscValue = new QuasaLin.ArbDBTextBox();
            this.panelBottomRight = new SolveRix.ArbPanel();
            this.editExtraCelsius = new QuasaLin.ArbDBTextBox();
            this.editTaxCelsius = new QuasaLin.ArbDBTextBox();
            this.editBottomTotalNet = new QuasaLin.ArbDBTextBox();
            this.editBottomFirstPaymentCash = new QuasaLin.ArbDBTextBox();
            this.editBottomExtra = new QuasaLin.ArbDBRateTextBox();
            this.editBottomDisc = new QuasaLin.ArbDBRateTextBox();
            this.editBottomTotal = new QuasaLin.ArbDBTextBox();
            this.panelBottomMain = new SolveRix.ArbPanel();
            this.panelTop = new SolveRix.ArbPanel();
            this.panelTopRight = new SolveRix.ArbPanel();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.panelTopLeftMain = new SolveRix.ArbPanel();
            this.panelBottomTotalNet = new SolveRix.ArbPanel();
            this.panelBottomFirstPaymentCash = new SolveRix.ArbPanel();
            this.panelBottomTax = new SolveRix.ArbPanel();
            this.panelBottomExtra = new SolveRix.ArbPanel();
            this.panelBottomDisc = new SolveRix.ArbPanel();
            this.panelBottomTotal = new SolveRix.ArbPanel();
            this.panelBottomCenter2 = new SolveRix.ArbPanel();
            this.panelBottomPaid = new SolveRix.ArbPanel();
            this.editBottomPaid = new QuasaLin.ArbDBTextBox();
            this.panelBottomVAT = new SolveRix.ArbPanel();
            this.editBottomVAT = new QuasaLin.ArbDBTextBox();
            this.panelBottomGrid = new SolveRix.ArbPanel();
            this.panelBottomDiscTable = new SolveRix.ArbPanel();
            this.editBottomDiscTable = new QuasaLin.ArbDBRateTextBox();
            this.editDeviceSave = new QuasaLin.ArbDBTextBox();
            this.panelBottomFirstPaymentBank = new SolveRix.ArbPanel();
            this.editBottomFirstPaymentBank = new QuasaLin.ArbDBTextBox();
            this.editTotalMatsBottom = new QuasaLin.ArbDBTextBox();
            this.buttonSecurity = new QuasaLin.ArbDBButtonSecurity();
            this.editFirstPaymentID = new QuasaLin.ArbDBTextBox();
            this.editFirstPayment = new QuasaLin.ArbDBTextBox();
            this.panelBottomExtraTable = new SolveRix.ArbPanel();
            this.editBottomExtraTable = new QuasaLin.ArbDBRateTextBox();
            this.editExtraValue = new QuasaLin.ArbDBTextBox();
            this.editCurrencyGUID = new QuasaLin.ArbDBTextBox();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editPatterns = new QuasaLin.ArbDBTextBox();
            this.editPersons = new QuasaLin.ArbDBTextBox();
            this.editQtyItems = new QuasaLin.ArbDBTextBox();
            this.panelBottomTotalFinal = new SolveRix.ArbPanel();
            this.editBottomTotalFinal = new QuasaLin.ArbDBTextBox();
            this.panelBottomHide = new SolveRix.ArbPanel();
            this.panelBottomFirstPaymentPoints = new SolveRix.ArbPanel();
            this.editBottomFirstPaymentPoints = new QuasaLin.ArbDBTextBox();
            this.panelBottomCurrencyTotal = new SolveRix.ArbPanel();
            this.editBottomCurrencyTotal = new QuasaLin.ArbDBTextBox();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelBottomMain.SuspendLayout();
            this.panelTopRight.SuspendLayout();
            this.panelBottomTotalNet.SuspendLayout();
            this.panelBottomFirstPaymentCash.SuspendLayout();
            this.panelBottomTax.SuspendLayout();
            this.panelBottomExtra.SuspendLayout();
            this.panelBottomDisc.SuspendLayout();
            this.panelBottomTotal.SuspendLayout();
            this.panelBottomPaid.SuspendLayout();
            this.panelBottomVAT.SuspendLayout();
            this.panelBottomGrid.SuspendLayout();
            this.panelBottomDiscTable.SuspendLayout();
            this.panelBottomFirstPaymentBank.SuspendLayout();
            this.panelBottomExtraTable.SuspendLayout();
            this.panelBottomTotalFinal.SuspendLayout();
            this.panelBottomFirstPaymentPoints.SuspendLayout();
            this.panelBottomCurrencyTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Name";
            this.clmName.Name = "clmName";
            this.clmName.Width = 250;
            // 
            // clmUnity
            // 
            this.clmUnity.DataPropertyName = "UnityName";
            this.clmUnity.HeaderText = "Unity";
            this.clmUnity.Name = "clmUnity";
            this.clmUnity.ReadOnly = true;
            // 
            // clmQty
            // 
            this.clmQty.DataPropertyName = "Qty";
            this.clmQty.HeaderText = "Qty";
            this.clmQty.Name = "clmQty";
            // 
            // clmPrice
            // 
            this.clmPrice.DataPropertyName = "Price";
            this.clmPrice.HeaderText = "Price";
            this.clmPrice.Name = "clmPrice";
            // 
            // clmTotal
            // 
            this.clmTotal.DataPropertyName = "TotalValue";
            this.clmTotal.HeaderText = "Total";
            this.clmTotal.Name = "clmTotal";
            // 
            // clmBonus
            // 
            this.clmBonus.HeaderText = "Bonus";
            this.clmBonus.Name = "clmBonus";
            // 
            // clmNotes
            // 
            this.clmNotes.DataPropertyName = "Notes";
            this.clmNotes.HeaderText = "Notes";
            this.clmNotes.Name = "clmNotes";
            // 
            // clmExpire
            // 
            this.clmExpire.HeaderText = "Expire date";
            this.clmExpire.Name = "clmExpire";
            this.clmExpire.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clmDiscRate
            // 
            this.clmDiscRate.HeaderText = "Disc %";
            this.clmDiscRate.Name = "clmDiscRate";
            // 
            // clmDiscValue
            // 
            this.clmDiscValue.HeaderText = "Disc Value";
            this.clmDiscValue.Name = "clmDiscValue";
            // 
            // clmExtraRate
            // 
            this.clmExtraRate.HeaderText = "Extra %";
            this.clmExtraRate.Name = "clmExtraRate";
            // 
            // clmExtraValue
            // 
            this.clmExtraValue.HeaderText = "Extra Value";
            this.clmExtraValue.Name = "clmExtraValue";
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
            // 
            // clmBarcode
            // 
            this.clmBarcode.HeaderText = "Barcode";
            this.clmBarcode.Name = "clmBarcode";
            // 
            // clmBasicQuantity
            // 
            this.clmBasicQuantity.HeaderText = "Basic Quantity";
            this.clmBasicQuantity.Name = "clmBasicQuantity";
            this.clmBasicQuantity.ReadOnly = true;
            // 
            // clmBasePrice
            // 
            this.clmBasePrice.HeaderText = "Basic Price";
            this.clmBasePrice.Name = "clmBasePrice";
            this.clmBasePrice.ReadOnly = true;
            // 
            // clmConsumer
            // 
            this.clmConsumer.HeaderText = "Consumer Price";
            this.clmConsumer.Name = "clmConsumer";
            // 
            // clmWholesale
            // 
            this.clmWholesale.HeaderText = "Wholesale Price";
            this.clmWholesale.Name = "clmWholesale";
            this.clmWholesale.ReadOnly = true;
            // 
            // clmWholesaleHalf
            // 
            this.clmWholesaleHalf.HeaderText = "Wholesale Half Price";
            this.clmWholesaleHalf.Name = "clmWholesaleHalf";
            this.clmWholesaleHalf.ReadOnly = true;
            // 
            // clmDistributor
            // 
            this.clmDistributor.HeaderText = "Distributor Price";
            this.clmDistributor.Name = "clmDistributor";
            this.clmDistributor.ReadOnly = true;
            // 
            // clmExport
            // 
            this.clmExport.HeaderText = "Export Price";
            this.clmExport.Name = "clmExport";
            this.clmExport.ReadOnly = true;
            // 
            // clmMafraq
            // 
            this.clmMafraq.HeaderText = "Mafraq Price";
            this.clmMafraq.Name = "clmMafraq";
            this.clmMafraq.ReadOnly = true;
            // 
            // clmOffer
            // 
            this.clmOffer.HeaderText = "Offer Price";
            this.clmOffer.Name = "clmOffer";
            this.clmOffer.ReadOnly = true;
            // 
            // clmLastBuy
            // 
            this.clmLastBuy.HeaderText = "Last Buy Price";
            this.clmLastBuy.Name = "clmLastBuy";
            this.clmLastBuy.ReadOnly = true;
            // 
            // clmBasisUnity
            // 
            this.clmBasisUnity.DataPropertyName = "BasisUnity";
            this.clmBasisUnity.HeaderText = "Basis Unity";
            this.clmBasisUnity.Name = "clmBasisUnity";
            this.clmBasisUnity.ReadOnly = true;
            // 
            // clmFact
            // 
            this.clmFact.DataPropertyName = "Fact";
            this.clmFact.HeaderText = "Fact";
            this.clmFact.Name = "clmFact";
            this.clmFact.ReadOnly = true;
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
            this.clmBatchNumber.HeaderText = "Batch Number";
            this.clmBatchNumber.Name = "clmBatchNumber";
            this.clmBatchNumber.ReadOnly = true;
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
            this.clmGroup.ReadOnly = true;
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
            this.clmForm.HeaderText = "Form";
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
            this.clmLastSale.HeaderText = "Last Sale Price";
            this.clmLastSale.Name = "clmLastSale";
            this.clmLastSale.ReadOnly = true;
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
            // clmSerialNum
            // 
            this.clmSerialNum.HeaderText = "Serial Number";
            this.clmSerialNum.Name = "clmSerialNum";
            this.clmSerialNum.ReadOnly = true;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonAdd.isActiveColor = false;
            this.buttonAdd.isForm = true;
            this.buttonAdd.isPlus = true;
            this.buttonAdd.isPrint = false;
            this.buttonAdd.Location = new System.Drawing.Point(148, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(70, 64);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.TextLang = "&Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonDelete.isActiveColor = false;
            this.buttonDelete.isForm = true;
            this.buttonDelete.isPlus = false;
            this.buttonDelete.isPrint = false;
            this.buttonDelete.Location = new System.Drawing.Point(218, 3);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(71, 64);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.TextLang = "&Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonFirst
            // 
            this.buttonFirst.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonFirst.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonFirst.isActiveColor = false;
            this.buttonFirst.isForm = false;
            this.buttonFirst.isPlus = false;
            this.buttonFirst.isPrint = false;
            this.buttonFirst.Location = new System.Drawing.Point(651, 3);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(71, 64);
            this.buttonFirst.TabIndex = 3;
            this.buttonFirst.TextLang = "&First";
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
            // 
            // buttonGrid
            // 
            this.buttonGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonGrid.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonGrid.isActiveColor = false;
            this.buttonGrid.isForm = false;
            this.buttonGrid.isPlus = false;
            this.buttonGrid.isPrint = false;
            this.buttonGrid.Location = new System.Drawing.Point(78, 3);
            this.buttonGrid.Name = "buttonGrid";
            this.buttonGrid.Size = new System.Drawing.Size(70, 64);
            this.buttonGrid.TabIndex = 3;
            this.buttonGrid.TextLang = "&Grid";
            this.buttonGrid.Click += new System.EventHandler(this.buttonGrid_Click);
            // 
            // buttonLast
            // 
            this.buttonLast.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonLast.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonLast.isActiveColor = false;
            this.buttonLast.isForm = false;
            this.buttonLast.isPlus = false;
            this.buttonLast.isPrint = false;
            this.buttonLast.Location = new System.Drawing.Point(793, 3);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(71, 64);
            this.buttonLast.TabIndex = 5;
            this.buttonLast.TextLang = "&Last";
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
            // 
            // buttonModified
            // 
            this.buttonModified.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonModified.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonModified.isActiveColor = false;
            this.buttonModified.isForm = true;
            this.buttonModified.isPlus = false;
            this.buttonModified.isPrint = false;
            this.buttonModified.Location = new System.Drawing.Point(438, 3);
            this.buttonModified.Name = "buttonModified";
            this.buttonModified.Size = new System.Drawing.Size(71, 64);
            this.buttonModified.TabIndex = 1;
            this.buttonModified.TextLang = "&Modified";
            this.buttonModified.Click += new System.EventHandler(this.buttonModified_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.BackColor = System.Drawing.Color.Transparent;
            this.buttonNew.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonNew.isActiveColor = false;
            this.buttonNew.isForm = true;
            this.buttonNew.isPlus = true;
            this.buttonNew.isPrint = false;
            this.buttonNew.Location = new System.Drawing.Point(8, 3);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(64, 64);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.TextLang = "&New";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonNext.isActiveColor = false;
            this.buttonNext.isForm = false;
            this.buttonNext.isPlus = false;
            this.buttonNext.isPrint = false;
            this.buttonNext.Location = new System.Drawing.Point(721, 3);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(71, 64);
            this.buttonNext.TabIndex = 4;
            this.buttonNext.TextLang = "N&ext";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrior
            // 
            this.buttonPrior.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonPrior.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonPrior.isActiveColor = false;
            this.buttonPrior.isForm = false;
            this.buttonPrior.isPlus = false;
            this.buttonPrior.isPrint = false;
            this.buttonPrior.Location = new System.Drawing.Point(863, 3);
            this.buttonPrior.Name = "buttonPrior";
            this.buttonPrior.Size = new System.Drawing.Size(71, 64);
            this.buttonPrior.TabIndex = 4;
            this.buttonPrior.TextLang = "Pri&or";
            this.buttonPrior.Click += new System.EventHandler(this.buttonPrior_Click);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.panelGrid);
            this.panelCenter.Controls.Add(this.panelBottomGrid);
            this.panelCenter.Controls.Add(this.panelBottomDiscTable);
            this.panelCenter.Controls.Add(this.panelBottomExtraTable);
            this.panelCenter.Controls.Add(this.editBottomTotalFinal);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 149);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1172, 357);
            this.panelCenter.TabIndex = 367;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridItems);
            this.panelGrid.Controls.Add(this.panelRight2);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1099, 357);
            this.panelGrid.TabIndex = 1;
            // 
            // gridItems
            // 
            this.gridItems.AllowDrop = true;
            this.gridItems.AllowUserToOrderColumns = true;
            this.gridItems.AllowUserToResizeRows = false;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmUnity,
            this.clmQty,
            this.clmPrice,
            this.clmTotal,
            this.clmBonus,
            this.clmNotes,
            this.clmExpire,
            this.clmDiscRate,
            this.clmDiscValue,
            this.clmExtraRate,
            this.clmExtraValue,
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
            this.clmTotalFinal,
            this.clmBalance,
            this.clmBatchNumber,
            this.clmSize,
            this.clmGroup,
            this.clmPart,
            this.clmWeigh,
            this.clmForm,
            this.clmFactory,
            this.clmLastSale,
            this.clmVatName,
            this.clmColor,
            this.clmSerialNum});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.IsSearchSmall = false;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(977, 357);
            this.gridItems.TabIndex = 1;
            this.gridItems.OnChangeCalculator += new SolveRix.ArbClass.EventChangeCalculator(this.gridItems_OnChangeCalculator);
            this.gridItems.OnEventDeleteRowAfter += new QuasaLin.ArbDBClass.EventSetCell(this.gridItems_OnEventDeleteRowAfter);
            this.gridItems.OnClickMenuExtra += new SolveRix.ArbClass.EventGrid(this.gridItems_OnClickMenuExtra);
            this.gridItems.OnEventSearch += new QuasaLin.ArbDBClass.EventSearchCell(this.gridItems_OnEventSearch);
            this.gridItems.OnEventTemplates += new QuasaLin.ArbDBClass.EventSearchCell(this.gridItems_OnEventTemplates);
            this.gridItems.OnChangePrice += new SolveRix.ArbClass.EventChangePrice(this.gridItems_OnChangePrice);
            this.gridItems.OnEventReportInfo += new DorleVel.ArbPluginClass.EventReportInfo(this.gridItems_OnEventReportInfo);
            this.gridItems.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridItems_OnGetGUID);
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.OnClickPrice += new SolveRix.ArbClass.EventGridPrice(this.gridItems_OnClickPrice);
            this.gridItems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            this.gridItems.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridItems_CellMouseClick);
            this.gridItems.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellValueChanged);
            this.gridItems.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEnter);
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.editTaxValue);
            this.panelRight2.Controls.Add(this.editBottomTax);
            this.panelRight2.Controls.Add(this.editDiscCelsius);
            this.panelRight2.Controls.Add(this.editDiscValue);
            this.panelRight2.Controls.Add(this.panelBottomRight);
            this.panelRight2.Controls.Add(this.editExtraCelsius);
            this.panelRight2.Controls.Add(this.editTaxCelsius);
            this.panelRight2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight2.Location = new System.Drawing.Point(977, 0);
            this.panelRight2.Name = "panelRight2";
            this.panelRight2.Size = new System.Drawing.Size(122, 357);
            this.panelRight2.TabIndex = 0;
            // 
            // editTaxValue
            // 
            this.editTaxValue.IsNeedConvert = false;
            this.editTaxValue.Location = new System.Drawing.Point(65, 170);
            this.editTaxValue.FieldData = "Tax";
            this.editTaxValue.Qry = this.qry;
            this.editTaxValue.Name = "editTaxValue";
            this.editTaxValue.TabIndex = 140;
            this.editTaxValue.UseVisualStyleBackColor = true;
            this.editTaxValue.Visible = false;
            this.editTaxValue.TextChanged += new System.EventHandler(this.textTax_TextChanged);
            // 
            // editBottomTax
            // 
            this.editBottomTax.BackColor = System.Drawing.Color.White;
            this.editBottomTax.DecimalLength = 0;
            this.editBottomTax.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomTax.LabelValue = null;
            this.editBottomTax.Location = new System.Drawing.Point(0, 229);
            this.editBottomTax.Name = "editBottomTax";
            this.editBottomTax.ShowButtonType = SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange;
            this.editBottomTax.Size = new System.Drawing.Size(122, 29);
            this.editBottomTax.TabIndex = 4;
            this.editBottomTax.TextLang = "Tax";
            this.editBottomTax.Visible = false;
            this.editBottomTax.OnClickButton += new System.EventHandler(this.editTaxBottom_OnClickButton);
            this.editBottomTax.TextChanged += new System.EventHandler(this.textTax_TextChanged);
            // 
            // editDiscCelsius
            // 
            this.editDiscCelsius.IsNeedConvert = false;
            this.editDiscCelsius.Location = new System.Drawing.Point(61, 190);
            this.editDiscCelsius.FieldData = "DiscCelsius";
            this.editDiscCelsius.Qry = this.qry;
            this.editDiscCelsius.Name = "editDiscCelsius";
            this.editDiscCelsius.TabIndex = 139;
            this.editDiscCelsius.UseVisualStyleBackColor = true;
            this.editDiscCelsius.Visible = false;
            this.editDiscCelsius.TextChanged += new System.EventHandler(this.textDisc_TextChanged);
            // 
            // editDiscValue
            // 
            this.editDiscValue.IsNeedConvert = false;
            this.editDiscValue.Location = new System.Drawing.Point(49, 192);
            this.editDiscValue.FieldData = "Disc";
            this.editDiscValue.Qry = this.qry;
            this.editDiscValue.Name = "editDiscValue";
            this.editDiscValue.TabIndex = 140;
            this.editDiscValue.UseVisualStyleBackColor = true;
            this.editDiscValue.Visible = false;
            this.editDiscValue.TextChanged += new System.EventHandler(this.textDisc_TextChanged);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.editBottomTotalNet);
            this.panelBottomRight.Controls.Add(this.editBottomFirstPaymentCash);
            this.panelBottomRight.Controls.Add(this.editBottomExtra);
            this.panelBottomRight.Controls.Add(this.editBottomDisc);
            this.panelBottomRight.Controls.Add(this.editBottomTotal);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomRight.Location = new System.Drawing.Point(0, 258);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(122, 99);
            this.panelBottomRight.TabIndex = 6;
            // 
            // editExtraCelsius
            // 
            this.editExtraCelsius.IsNeedConvert = false;
            this.editExtraCelsius.Location = new System.Drawing.Point(40, 192);
            this.editExtraCelsius.FieldData = "ExtraCelsius";
            this.editExtraCelsius.Qry = this.qry;
            this.editExtraCelsius.Name = "editExtraCelsius";
            this.editExtraCelsius.TabIndex = 139;
            this.editExtraCelsius.UseVisualStyleBackColor = true;
            this.editExtraCelsius.Visible = false;
            this.editExtraCelsius.TextChanged += new System.EventHandler(this.textExtra_TextChanged);
            // 
            // editTaxCelsius
            // 
            this.editTaxCelsius.IsNeedConvert = false;
            this.editTaxCelsius.Location = new System.Drawing.Point(33, 195);
            this.editTaxCelsius.FieldData = "TaxCelsius";
            this.editTaxCelsius.Qry = this.qry;
            this.editTaxCelsius.Name = "editTaxCelsius";
            this.editTaxCelsius.TabIndex = 139;
            this.editTaxCelsius.UseVisualStyleBackColor = true;
            this.editTaxCelsius.Visible = false;
            this.editTaxCelsius.TextChanged += new System.EventHandler(this.textTax_TextChanged);
            // 
            // editBottomTotalNet
            // 
            this.editBottomTotalNet.BackColor = System.Drawing.Color.White;
            this.editBottomTotalNet.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomTotalNet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.editBottomTotalNet.LabelValue = null;
            this.editBottomTotalNet.Location = new System.Drawing.Point(0, 70);
            this.editBottomTotalNet.FieldData = "TotalNet";
            this.editBottomTotalNet.Qry = this.qry;
            this.editBottomTotalNet.Name = "editBottomTotalNet";
            this.editBottomTotalNet.ReadOnly = true;
            this.editBottomTotalNet.Size = new System.Drawing.Size(122, 29);
            this.editBottomTotalNet.TabIndex = 368;
            this.editBottomTotalNet.TextHeight = 25;
            this.editBottomTotalNet.TextLang = "T. Net";
            // 
            // editBottomFirstPaymentCash
            // 
            this.editBottomFirstPaymentCash.BackColor = System.Drawing.Color.White;
            this.editBottomFirstPaymentCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomFirstPaymentCash.LabelValue = null;
            this.editBottomFirstPaymentCash.Location = new System.Drawing.Point(0, 35);
            this.editBottomFirstPaymentCash.FieldData = "PayCash";
            this.editBottomFirstPaymentCash.Qry = this.qry;
            this.editBottomFirstPaymentCash.Name = "editBottomFirstPaymentCash";
            this.editBottomFirstPaymentCash.ShowButtonType = SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange;
            this.editBottomFirstPaymentCash.Size = new System.Drawing.Size(122, 29);
            this.editBottomFirstPaymentCash.TabIndex = 47;
            this.editBottomFirstPaymentCash.TextLang = "Payment";
            this.editBottomFirstPaymentCash.OnClickButton += new System.EventHandler(this.editShowCalculator_OnClickButton);
            this.editBottomFirstPaymentCash.TextChanged += new System.EventHandler(this.editFirstPaymentCash_TextChanged);
            // 
            // editBottomExtra
            // 
            this.editBottomExtra.BackColor = System.Drawing.Color.White;
            this.editBottomExtra.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomExtra.Location = new System.Drawing.Point(0, 0);
            this.editBottomExtra.Name = "editBottomExtra";
            this.editBottomExtra.ShowButtonType = SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange;
            this.editBottomExtra.Size = new System.Drawing.Size(122, 29);
            this.editBottomExtra.TabIndex = 364;
            this.editBottomExtra.TextLang = "Extra";
            this.editBottomExtra.Visible = false;
            this.editBottomExtra.OnClickButton += new System.EventHandler(this.editExtraBottom_OnClickButton);
            this.editBottomExtra.TextChanged += new System.EventHandler(this.textExtra_TextChanged);
            // 
            // editBottomDisc
            // 
            this.editBottomDisc.BackColor = System.Drawing.Color.White;
            this.editBottomDisc.DecimalLength = 0;
            this.editBottomDisc.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomDisc.LabelValue = null;
            this.editBottomDisc.Location = new System.Drawing.Point(0, 0);
            this.editBottomDisc.Name = "editBottomDisc";
            this.editBottomDisc.ShowButtonType = SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange;
            this.editBottomDisc.Size = new System.Drawing.Size(122, 29);
            this.editBottomDisc.TabIndex = 4;
            this.editBottomDisc.TextLang = "Disc";
            this.editBottomDisc.Visible = false;
            this.editBottomDisc.OnClickButton += new System.EventHandler(this.editDiscBottom_OnClickButton);
            this.editBottomDisc.TextChanged += new System.EventHandler(this.textDisc_TextChanged);
            // 
            // editBottomTotal
            // 
            this.editBottomTotal.BackColor = System.Drawing.Color.White;
            this.editBottomTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editBottomTotal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.editBottomTotal.LabelValue = null;
            this.editBottomTotal.Location = new System.Drawing.Point(0, 70);
            this.editBottomTotal.FieldData = "Total";
            this.editBottomTotal.Qry = this.qry;
            this.editBottomTotal.Name = "editBottomTotal";
            this.editBottomTotal.ReadOnly = true;
            this.editBottomTotal.Size = new System.Drawing.Size(122, 29);
            this.editBottomTotal.TabIndex = 61;
            this.editBottomTotal.TextLang = "";
            // 
            // panelBottomMain
            // 
            this.panelBottomMain.Controls.Add(this.panelTop);
            this.panelBottomMain.Controls.Add(this.panelCenter);
            this.panelBottomMain.Controls.Add(this.panelBottomHide);
            this.panelBottomMain.Controls.Add(this.panelBottomFirstPaymentPoints);
            this.panelBottomMain.Controls.Add(this.panelBottomPaid);
            this.panelBottomMain.Controls.Add(this.panelBottomVAT);
            this.panelBottomMain.Controls.Add(this.panelBottomTotalNet);
            this.panelBottomMain.Controls.Add(this.panelBottomFirstPaymentBank);
            this.panelBottomMain.Controls.Add(this.panelBottomFirstPaymentCash);
            this.panelBottomMain.Controls.Add(this.panelBottomTax);
            this.panelBottomMain.Controls.Add(this.panelBottomExtra);
            this.panelBottomMain.Controls.Add(this.panelBottomDisc);
            this.panelBottomMain.Controls.Add(this.panelBottomTotal);
            this.panelBottomMain.Controls.Add(this.panelBottomTotalFinal);
            this.panelBottomMain.Controls.Add(this.panelBottomCurrencyTotal);
            this.panelBottomMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomMain.Location = new System.Drawing.Point(0, 506);
            this.panelBottomMain.Name = "panelBottomMain";
            this.panelBottomMain.Size = new System.Drawing.Size(1172, 150);
            this.panelBottomMain.TabIndex = 2;
            this.panelBottomMain.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelTopRight);
            this.panelTop.Controls.Add(this.panelTopLeftMain);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1172, 70);
            this.panelTop.TabIndex = 1;
            // 
            // panelTopRight
            // 
            this.panelTopRight.Controls.Add(this.editNumber);
            this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopRight.Location = new System.Drawing.Point(416, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(756, 70);
            this.panelTopRight.TabIndex = 1;
            // 
            // editNumber
            // 
            this.editNumber.BackColor = System.Drawing.Color.White;
            this.editNumber.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editNumber.LabelValue = null;
            this.editNumber.Location = new System.Drawing.Point(0, 35);
            this.editNumber.FieldData = "Number";
            this.editNumber.Qry = this.qry;
            this.editNumber.Name = "editNumber";
            this.editNumber.Size = new System.Drawing.Size(756, 29);
            this.editNumber.TabIndex = 1;
            this.editNumber.TextLang = "NO.";
            // 
            // panelTopLeftMain
            // 
            this.panelTopLeftMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTopLeftMain.Location = new System.Drawing.Point(0, 0);
            this.panelTopLeftMain.Name = "panelTopLeftMain";
            this.panelTopLeftMain.Size = new System.Drawing.Size(416, 70);
            this.panelTopLeftMain.TabIndex = 0;
            // 
            // panelBottomTotalNet
            // 
            this.panelBottomTotalNet.Controls.Add(this.editBottomTotalNet);
            this.panelBottomTotalNet.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomTotalNet.Location = new System.Drawing.Point(639, 70);
            this.panelBottomTotalNet.Name = "panelBottomTotalNet";
            this.panelBottomTotalNet.Size = new System.Drawing.Size(122, 29);
            this.panelBottomTotalNet.TabIndex = 368;
            // 
            // panelBottomFirstPaymentCash
            // 
            this.panelBottomFirstPaymentCash.Controls.Add(this.editBottomFirstPaymentCash);
            this.panelBottomFirstPaymentCash.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomFirstPaymentCash.Location = new System.Drawing.Point(761, 70);
            this.panelBottomFirstPaymentCash.Name = "panelBottomFirstPaymentCash";
            this.panelBottomFirstPaymentCash.Size = new System.Drawing.Size(137, 29);
            this.panelBottomFirstPaymentCash.TabIndex = 80;
            // 
            // panelBottomTax
            // 
            this.panelBottomTax.Controls.Add(this.editBottomTax);
            this.panelBottomTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomTax.Location = new System.Drawing.Point(639, 99);
            this.panelBottomTax.Name = "panelBottomTax";
            this.panelBottomTax.Size = new System.Drawing.Size(122, 29);
            this.panelBottomTax.TabIndex = 368;
            this.panelBottomTax.Visible = false;
            // 
            // panelBottomExtra
            // 
            this.panelBottomExtra.Controls.Add(this.editBottomExtra);
            this.panelBottomExtra.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomExtra.Location = new System.Drawing.Point(639, 128);
            this.panelBottomExtra.Name = "panelBottomExtra";
            this.panelBottomExtra.Size = new System.Drawing.Size(122, 29);
            this.panelBottomExtra.TabIndex = 368;
            this.panelBottomExtra.Visible = false;
            // 
            // panelBottomDisc
            // 
            this.panelBottomDisc.Controls.Add(this.editBottomDisc);
            this.panelBottomDisc.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomDisc.Location = new System.Drawing.Point(1050, 157);
            this.panelBottomDisc.Name = "panelBottomDisc";
            this.panelBottomDisc.Size = new System.Drawing.Size(122, 29);
            this.panelBottomDisc.TabIndex = 368;
            this.panelBottomDisc.Visible = false;
            // 
            // panelBottomTotal
            // 
            this.panelBottomTotal.Controls.Add(this.editBottomTotal);
            this.panelBottomTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomTotal.Location = new System.Drawing.Point(639, 157);
            this.panelBottomTotal.Name = "panelBottomTotal";
            this.panelBottomTotal.Size = new System.Drawing.Size(411, 29);
            this.panelBottomTotal.TabIndex = 368;
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomCenter2.Location = new System.Drawing.Point(576, 0);
            this.panelBottomCenter2.Name = "panelBottomCenter2";
            this.panelBottomCenter2.Size = new System.Drawing.Size(34, 506);
            this.panelBottomCenter2.TabIndex = 370;
            // 
            // panelBottomPaid
            // 
            this.panelBottomPaid.Controls.Add(this.editBottomPaid);
            this.panelBottomPaid.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomPaid.Location = new System.Drawing.Point(639, 186);
            this.panelBottomPaid.Name = "panelBottomPaid";
            this.panelBottomPaid.Size = new System.Drawing.Size(122, 29);
            this.panelBottomPaid.TabIndex = 368;
            this.panelBottomPaid.Visible = false;
            // 
            // editBottomPaid
            // 
            this.editBottomPaid.BackColor = System.Drawing.Color.White;
            this.editBottomPaid.Dock = System.Windows.Forms.DockStyle.Right;
            this.editBottomPaid.LabelValue = null;
            this.editBottomPaid.Location = new System.Drawing.Point(0, 0);
            this.editBottomPaid.FieldData = "Paid";
            this.editBottomPaid.Qry = this.qry;
            this.editBottomPaid.Name = "editBottomPaid";
            this.editBottomPaid.ShowButtonType = SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange;
            this.editBottomPaid.Size = new System.Drawing.Size(122, 29);
            this.editBottomPaid.TabIndex = 1;
            this.editBottomPaid.TextLang = "Paid";
            this.editBottomPaid.OnClickButton += new System.EventHandler(this.editShowCalculator_OnClickButton);
            // 
            // panelBottomVAT
            // 
            this.panelBottomVAT.Controls.Add(this.editBottomVAT);
            this.panelBottomVAT.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomVAT.Location = new System.Drawing.Point(639, 215);
            this.panelBottomVAT.Name = "panelBottomVAT";
            this.panelBottomVAT.Size = new System.Drawing.Size(122, 29);
            this.panelBottomVAT.TabIndex = 368;
            // 
            // editBottomVAT
            // 
            this.editBottomVAT.BackColor = System.Drawing.Color.White;
            this.editBottomVAT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editBottomVAT.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.editBottomVAT.LabelValue = null;
            this.editBottomVAT.Location = new System.Drawing.Point(0, 0);
            this.editBottomVAT.Name = "editBottomVAT";
            this.editBottomVAT.ReadOnly = true;
            this.editBottomVAT.Size = new System.Drawing.Size(122, 29);
            this.editBottomVAT.TabIndex = 368;
            this.editBottomVAT.TextLang = "VAT";
            // 
            // panelBottomGrid
            // 
            this.panelBottomGrid.Controls.Add(this.panelBottomCenter2);
            this.panelBottomGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomGrid.Location = new System.Drawing.Point(1099, 0);
            this.panelBottomGrid.Name = "panelBottomGrid";
            this.panelBottomGrid.Size = new System.Drawing.Size(610, 357);
            this.panelBottomGrid.TabIndex = 0;
            // 
            // panelBottomDiscTable
            // 
            this.panelBottomDiscTable.Controls.Add(this.editBottomDiscTable);
            this.panelBottomDiscTable.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomDiscTable.Location = new System.Drawing.Point(888, 0);
            this.panelBottomDiscTable.Name = "panelBottomDiscTable";
            this.panelBottomDiscTable.Size = new System.Drawing.Size(211, 357);
            this.panelBottomDiscTable.TabIndex = 2;
            // 
            // editBottomDiscTable
            // 
            this.editBottomDiscTable.BackColor = System.Drawing.Color.White;
            this.editBottomDiscTable.DecimalLength = 0;
            this.editBottomDiscTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomDiscTable.LabelValue = null;
            this.editBottomDiscTable.Location = new System.Drawing.Point(0, 0);
            this.editBottomDiscTable.Name = "editBottomDiscTable";
            this.editBottomDiscTable.ShowButtonType = SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange;
            this.editBottomDiscTable.Size = new System.Drawing.Size(211, 29);
            this.editBottomDiscTable.TabIndex = 365;
            this.editBottomDiscTable.TextLang = "Disc";
            this.editBottomDiscTable.OnClickButton += new System.EventHandler(this.editDiscTableBottom_OnClickButton);
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.IsNeedConvert = false;
            this.editDeviceSave.Location = new System.Drawing.Point(633, -89);
            this.editDeviceSave.FieldData = "DeviceSave";
            this.editDeviceSave.Name = "editDeviceSave";
            this.editDeviceSave.TabIndex = 142;
            this.editDeviceSave.UseVisualStyleBackColor = true;
            this.editDeviceSave.Visible = false;
            // 
            // panelBottomFirstPaymentBank
            // 
            this.panelBottomFirstPaymentBank.Controls.Add(this.editBottomFirstPaymentBank);
            this.panelBottomFirstPaymentBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomFirstPaymentBank.Location = new System.Drawing.Point(898, 70);
            this.panelBottomFirstPaymentBank.Name = "panelBottomFirstPaymentBank";
            this.panelBottomFirstPaymentBank.Size = new System.Drawing.Size(152, 29);
            this.panelBottomFirstPaymentBank.TabIndex = 80;
            // 
            // editBottomFirstPaymentBank
            // 
            this.editBottomFirstPaymentBank.BackColor = System.Drawing.Color.White;
            this.editBottomFirstPaymentBank.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomFirstPaymentBank.LabelValue = null;
            this.editBottomFirstPaymentBank.Location = new System.Drawing.Point(0, 0);
            this.editBottomFirstPaymentBank.FieldData = "PayBank";
            this.editBottomFirstPaymentBank.Qry = this.qry;
            this.editBottomFirstPaymentBank.Name = "editBottomFirstPaymentBank";
            this.editBottomFirstPaymentBank.ShowButtonType = SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange;
            this.editBottomFirstPaymentBank.Size = new System.Drawing.Size(152, 29);
            this.editBottomFirstPaymentBank.TabIndex = 47;
            this.editBottomFirstPaymentBank.TextLang = "Visa";
            this.editBottomFirstPaymentBank.OnClickButton += new System.EventHandler(this.editShowCalculator_OnClickButton);
            this.editBottomFirstPaymentBank.TextChanged += new System.EventHandler(this.editFirstPaymentBank_TextChanged);
            // 
            // editTotalMatsBottom
            // 
            this.editTotalMatsBottom.IsNeedConvert = false;
            this.editTotalMatsBottom.Location = new System.Drawing.Point(837, 120);
            this.editTotalMatsBottom.FieldData = "TotalMats";
            this.editTotalMatsBottom.Qry = this.qry;
            this.editTotalMatsBottom.Name = "editTotalMatsBottom";
            this.editTotalMatsBottom.TabIndex = 141;
            this.editTotalMatsBottom.UseVisualStyleBackColor = true;
            this.editTotalMatsBottom.Visible = false;
            // 
            // buttonSecurity
            // 
            this.buttonSecurity.SecurityControl = null;
            // 
            // editFirstPaymentID
            // 
            this.editFirstPaymentID.CustomView = SolveRix.ArbEditTextBox.CustomViewType.Label;
            this.editFirstPaymentID.Location = new System.Drawing.Point(47, 305);
            this.editFirstPaymentID.FieldData = "PaymentID";
            this.editFirstPaymentID.Qry = this.qry;
            this.editFirstPaymentID.Name = "editFirstPaymentID";
            this.editFirstPaymentID.Size = new System.Drawing.Size(154, 29);
            this.editFirstPaymentID.TabIndex = 147;
            this.editFirstPaymentID.TextLang = "";
            this.editFirstPaymentID.Visible = false;
            // 
            // editFirstPayment
            // 
            this.editFirstPayment.IsNeedConvert = false;
            this.editFirstPayment.Location = new System.Drawing.Point(63, 214);
            this.editFirstPayment.FieldData = "Payment";
            this.editFirstPayment.Qry = this.qry;
            this.editFirstPayment.Name = "editFirstPayment";
            this.editFirstPayment.TabIndex = 149;
            this.editFirstPayment.UseVisualStyleBackColor = true;
            this.editFirstPayment.Visible = false;
            // 
            // panelBottomExtraTable
            // 
            this.panelBottomExtraTable.Controls.Add(this.editBottomExtraTable);
            this.panelBottomExtraTable.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomExtraTable.Location = new System.Drawing.Point(888, 0);
            this.panelBottomExtraTable.Name = "panelBottomExtraTable";
            this.panelBottomExtraTable.Size = new System.Drawing.Size(211, 357);
            this.panelBottomExtraTable.TabIndex = 3;
            // 
            // editBottomExtraTable
            // 
            this.editBottomExtraTable.BackColor = System.Drawing.Color.White;
            this.editBottomExtraTable.DecimalLength = 0;
            this.editBottomExtraTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomExtraTable.LabelValue = null;
            this.editBottomExtraTable.Location = new System.Drawing.Point(0, 0);
            this.editBottomExtraTable.Name = "editBottomExtraTable";
            this.editBottomExtraTable.ShowButtonType = SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange;
            this.editBottomExtraTable.Size = new System.Drawing.Size(211, 29);
            this.editBottomExtraTable.TabIndex = 367;
            this.editBottomExtraTable.TextLang = "Extra";
            this.editBottomExtraTable.OnClickButton += new System.EventHandler(this.editExtraTableBottom_OnClickButton);
            // 
            // editExtraValue
            // 
            this.editExtraValue.IsNeedConvert = false;
            this.editExtraValue.Location = new System.Drawing.Point(49, 201);
            this.editExtraValue.FieldData = "Extra";
            this.editExtraValue.Qry = this.qry;
            this.editExtraValue.Name = "editExtraValue";
            this.editExtraValue.TabIndex = 150;
            this.editExtraValue.UseVisualStyleBackColor = true;
            this.editExtraValue.Visible = false;
            this.editExtraValue.TextChanged += new System.EventHandler(this.textExtra_TextChanged);
            // 
            // editCurrencyGUID
            // 
            this.editCurrencyGUID.Enabled = false;
            this.editCurrencyGUID.Location = new System.Drawing.Point(113, 258);
            this.editCurrencyGUID.FieldData = "CurrencyGUID";
            this.editCurrencyGUID.Qry = this.qry;
            this.editCurrencyGUID.Name = "editCurrencyGUID";
            this.editCurrencyGUID.TabIndex = 156;
            this.editCurrencyGUID.UseVisualStyleBackColor = true;
            this.editCurrencyGUID.Visible = false;
            // 
            // editCurrencyVal
            // 
            this.editCurrencyVal.IsNeedConvert = false;
            this.editCurrencyVal.Location = new System.Drawing.Point(58, 258);
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.Qry = this.qry;
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.TabIndex = 157;
            this.editCurrencyVal.UseVisualStyleBackColor = true;
            this.editCurrencyVal.Visible = false;
            // 
            // editPatterns
            // 
            this.editPatterns.BackColor = System.Drawing.Color.White;
            this.editPatterns.Dock = System.Windows.Forms.DockStyle.Left;
            this.editPatterns.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.editPatterns.LabelValue = null;
            this.editPatterns.Location = new System.Drawing.Point(0, 0);
            this.editPatterns.Name = "editPatterns";
            this.editPatterns.ReadOnly = true;
            this.editPatterns.Size = new System.Drawing.Size(270, 29);
            this.editPatterns.TabIndex = 368;
            this.editPatterns.TextLang = "";
            this.editPatterns.TextWidth = 35;
            // 
            // editPersons
            // 
            this.editPersons.BackColor = System.Drawing.Color.White;
            this.editPersons.Dock = System.Windows.Forms.DockStyle.Left;
            this.editPersons.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.editPersons.LabelValue = null;
            this.editPersons.Location = new System.Drawing.Point(0, 0);
            this.editPersons.Name = "editPersons";
            this.editPersons.ReadOnly = true;
            this.editPersons.Size = new System.Drawing.Size(270, 29);
            this.editPersons.TabIndex = 368;
            this.editPersons.TextLang = "";
            this.editPersons.TextWidth = 35;
            // 
            // editQtyItems
            // 
            this.editQtyItems.BackColor = System.Drawing.Color.White;
            this.editQtyItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.editQtyItems.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.editQtyItems.LabelValue = null;
            this.editQtyItems.Location = new System.Drawing.Point(0, 0);
            this.editQtyItems.FieldData = "QtyItems";
            this.editQtyItems.Qry = this.qry;
            this.editQtyItems.Name = "editQtyItems";
            this.editQtyItems.ReadOnly = true;
            this.editQtyItems.Size = new System.Drawing.Size(190, 29);
            this.editQtyItems.TabIndex = 368;
            this.editQtyItems.TextLang = "";
            this.editQtyItems.TextWidth = 35;
            // 
            // panelBottomTotalFinal
            // 
            this.panelBottomTotalFinal.Controls.Add(this.editBottomTotalFinal);
            this.panelBottomTotalFinal.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomTotalFinal.Location = new System.Drawing.Point(639, 41);
            this.panelBottomTotalFinal.Name = "panelBottomTotalFinal";
            this.panelBottomTotalFinal.Size = new System.Drawing.Size(122, 29);
            this.panelBottomTotalFinal.TabIndex = 368;
            // 
            // editBottomTotalFinal
            // 
            this.editBottomTotalFinal.BackColor = System.Drawing.Color.White;
            this.editBottomTotalFinal.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomTotalFinal.LabelValue = null;
            this.editBottomTotalFinal.Location = new System.Drawing.Point(0, 0);
            this.editBottomTotalFinal.FieldData = "TotalFinal";
            this.editBottomTotalFinal.Qry = this.qry;
            this.editBottomTotalFinal.Name = "editBottomTotalFinal";
            this.editBottomTotalFinal.ReadOnly = true;
            this.editBottomTotalFinal.Size = new System.Drawing.Size(122, 29);
            this.editBottomTotalFinal.TabIndex = 368;
            this.editBottomTotalFinal.TextLang = "Total";
            // 
            // panelBottomHide
            // 
            this.panelBottomHide.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomHide.Location = new System.Drawing.Point(0, 0);
            this.panelBottomHide.Name = "panelBottomHide";
            this.panelBottomHide.Size = new System.Drawing.Size(258, 150);
            this.panelBottomHide.TabIndex = 80;
            this.panelBottomHide.Visible = false;
            // 
            // panelBottomFirstPaymentPoints
            // 
            this.panelBottomFirstPaymentPoints.Controls.Add(this.editBottomFirstPaymentPoints);
            this.panelBottomFirstPaymentPoints.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomFirstPaymentPoints.Location = new System.Drawing.Point(898, 99);
            this.panelBottomFirstPaymentPoints.Name = "panelBottomFirstPaymentPoints";
            this.panelBottomFirstPaymentPoints.Size = new System.Drawing.Size(152, 29);
            this.panelBottomFirstPaymentPoints.TabIndex = 369;
            // 
            // editBottomFirstPaymentPoints
            // 
            this.editBottomFirstPaymentPoints.BackColor = System.Drawing.Color.White;
            this.editBottomFirstPaymentPoints.Dock = System.Windows.Forms.DockStyle.Top;
            this.editBottomFirstPaymentPoints.LabelValue = null;
            this.editBottomFirstPaymentPoints.Location = new System.Drawing.Point(0, 0);
            this.editBottomFirstPaymentPoints.FieldData = "PayPoints";
            this.editBottomFirstPaymentPoints.Qry = this.qry;
            this.editBottomFirstPaymentPoints.Name = "editBottomFirstPaymentPoints";
            this.editBottomFirstPaymentPoints.ShowButtonType = SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange;
            this.editBottomFirstPaymentPoints.Size = new System.Drawing.Size(152, 29);
            this.editBottomFirstPaymentPoints.TabIndex = 47;
            this.editBottomFirstPaymentPoints.TextLang = "Cart P.";
            this.editBottomFirstPaymentPoints.OnClickButton += new System.EventHandler(this.editShowCalculator_OnClickButton);
            this.editBottomFirstPaymentPoints.OnEndShowCalculator += this.editBottomFirstPaymentPoints_OnEndShowCalculator;
            this.editBottomFirstPaymentPoints.TextChanged += new System.EventHandler(this.editBottomFirstPaymentPoints_TextChanged);
            // 
            // panelBottomCurrencyTotal
            // 
            this.panelBottomCurrencyTotal.Controls.Add(this.editBottomCurrencyTotal);
            this.panelBottomCurrencyTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomCurrencyTotal.Location = new System.Drawing.Point(639, 99);
            this.panelBottomCurrencyTotal.Name = "panelBottomCurrencyTotal";
            this.panelBottomCurrencyTotal.Size = new System.Drawing.Size(122, 29);
            this.panelBottomCurrencyTotal.TabIndex = 368;
            // 
            // editBottomCurrencyTotal
            // 
            this.editBottomCurrencyTotal.Enabled = false;
            this.editBottomCurrencyTotal.Font = new System.Drawing.Font("Times New Roman", 13.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomCurrencyTotal.LabelValue = null;
            this.editBottomCurrencyTotal.Location = new System.Drawing.Point(0, 0);
            this.editBottomCurrencyTotal.Name = "editBottomCurrencyTotal";
            this.editBottomCurrencyTotal.ReadOnly = true;
            this.editBottomCurrencyTotal.Size = new System.Drawing.Size(122, 29);
            this.editBottomCurrencyTotal.TabIndex = 368;
            this.editBottomCurrencyTotal.TextLang = "Sar";
            this.editBottomCurrencyTotal.Visible = false;
            // 
            // qry
            // 
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventGetRowBefore += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRowBefore);
            this.qry.OnEventGetRowQuery += new QuasaLin.ArbDBClass.EventGetRowCursor(this.qry_OnEventGetRowQuery);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // FormLibraryPos
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(1172, 656);
            this.Controls.Add(this.panelBottomMain);
            this.Controls.Add(this.editFirstPayment);
            this.Controls.Add(this.editCurrencyVal);
            this.Controls.Add(this.editExtraValue);
            this.Controls.Add(this.editTotalMatsBottom);
            this.Controls.Add(this.editCurrencyGUID);
            this.Controls.Add(this.editDeviceSave);
            this.Controls.Add(this.editFirstPaymentID);
            this.IcoFile = null;
            this.IcoID = 131;
            this.IsConnection = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = true;
            this.Name = "FormLibraryPos";
            this.Controls.SetChildIndex(this.editCurrencyGUID, 0);
            this.Controls.SetChildIndex(this.editTotalMatsBottom, 0);
            this.Controls.SetChildIndex(this.editExtraValue, 0);
            this.Controls.SetChildIndex(this.editCurrencyVal, 0);
            this.Controls.SetChildIndex(this.editFirstPayment, 0);
            this.Controls.SetChildIndex(this.panelBottomMain, 0);
            this.Controls.SetChildIndex(this.editDeviceSave, 0);
            this.Controls.SetChildIndex(this.editFirstPaymentID, 0);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelRight2.PerformLayout();
            this.panelBottomRight.ResumeLayout(false);
            this.panelBottomMain.ResumeLayout(false);
            this.panelTopRight.ResumeLayout(false);
            this.panelBottomTotalNet.ResumeLayout(false);
            this.panelBottomFirstPaymentCash.ResumeLayout(false);
            this.panelBottomTax.ResumeLayout(false);
            this.panelBottomExtra.ResumeLayout(false);
            this.panelBottomDisc.ResumeLayout(false);
            this.panelBottomTotal.ResumeLayout(false);
            this.panelBottomPaid.ResumeLayout(false);
            this.panelBottomVAT.ResumeLayout(false);
            this.panelBottomGrid.ResumeLayout(false);
            this.panelBottomDiscTable.ResumeLayout(false);
            this.panelBottomFirstPaymentBank.ResumeLayout(false);
            this.panelBottomExtraTable.ResumeLayout(false);
            this.panelBottomTotalFinal.ResumeLayout(false);
            this.panelBottomFirstPaymentPoints.ResumeLayout(false);
            this.panelBottomCurrencyTotal.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public SolveRix.ArbButton buttonAdd;
        public SolveRix.ArbButton buttonDelete;
        public SolveRix.ArbButton buttonFirst;
        public SolveRix.ArbButton buttonGrid;
        public SolveRix.ArbButton buttonLast;
        public SolveRix.ArbButton buttonModified;
        public SolveRix.ArbButton buttonNew;
        public SolveRix.ArbButton buttonNext;
        public SolveRix.ArbButton buttonPrior;
        public SolveRix.ArbPanel panelBottomMain;
        public SolveRix.ArbPanel panelCenter;
        public SolveRix.ArbPanel panelGrid;
        public DorleVel.MaterialBillGrid gridItems;
        public SolveRix.ArbPanel panelRight2;
        public QuasaLin.ArbDBTextBox editTaxValue;
        public QuasaLin.ArbDBRateTextBox editBottomTax;
        public QuasaLin.ArbDBTextBox editDiscCelsius;
        public QuasaLin.ArbDBTextBox editDiscValue;
        public SolveRix.ArbPanel panelBottomRight;
        public QuasaLin.ArbDBTextBox editExtraCelsius;
        public QuasaLin.ArbDBTextBox editTaxCelsius;
        public QuasaLin.ArbDBTextBox editBottomTotalNet;
        public QuasaLin.ArbDBTextBox editBottomFirstPaymentCash;
        public QuasaLin.ArbDBRateTextBox editBottomExtra;
        public QuasaLin.ArbDBRateTextBox editBottomDisc;
        public QuasaLin.ArbDBTextBox editBottomTotal;
        public SolveRix.ArbPanel panelTop;
        public SolveRix.ArbPanel panelTopRight;
        public QuasaLin.ArbDBTextBox editNumber;
        public SolveRix.ArbPanel panelTopLeftMain;
        public SolveRix.ArbPanel panelBottomTotalNet;
        public SolveRix.ArbPanel panelBottomFirstPaymentCash;
        public SolveRix.ArbPanel panelBottomTax;
        public SolveRix.ArbPanel panelBottomExtra;
        public SolveRix.ArbPanel panelBottomDisc;
        public SolveRix.ArbPanel panelBottomTotal;
        public SolveRix.ArbPanel panelBottomCenter2;
        public SolveRix.ArbPanel panelBottomPaid;
        public QuasaLin.ArbDBTextBox editBottomPaid;
        public SolveRix.ArbPanel panelBottomVAT;
        public QuasaLin.ArbDBTextBox editBottomVAT;
        public SolveRix.ArbPanel panelBottomGrid;
        public SolveRix.ArbPanel panelBottomDiscTable;
        public QuasaLin.ArbDBRateTextBox editBottomDiscTable;
        public QuasaLin.ArbDBTextBox editDeviceSave;
        public SolveRix.ArbPanel panelBottomFirstPaymentBank;
        public QuasaLin.ArbDBTextBox editBottomFirstPaymentBank;
        public QuasaLin.ArbDBTextBox editTotalMatsBottom;
        public QuasaLin.ArbDBButtonSecurity buttonSecurity;
        private QuasaLin.ArbDBTextBox editFirstPaymentID;
        private QuasaLin.ArbDBTextBox editFirstPayment;
        public SolveRix.ArbPanel panelBottomExtraTable;
        public QuasaLin.ArbDBRateTextBox editBottomExtraTable;
        public QuasaLin.ArbDBTextBox editExtraValue;
        private QuasaLin.ArbDBTextBox editCurrencyGUID;
        private QuasaLin.ArbDBTextBox editCurrencyVal;
        public QuasaLin.ArbDBTextBox editPatterns;
        public QuasaLin.ArbDBTextBox editPersons;
        public QuasaLin.ArbDBTextBox editQtyItems;
        public SolveRix.ArbPanel panelBottomTotalFinal;
        public QuasaLin.ArbDBTextBox editBottomTotalFinal;
        public SolveRix.ArbPanel panelBottomHide;
        public SolveRix.ArbPanel panelBottomFirstPaymentPoints;
        public QuasaLin.ArbDBTextBox editBottomFirstPaymentPoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBonus;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmExpire;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDiscRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDiscValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmExtraRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmExtraValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVatRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVatValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBasicQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmConsumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmWholesale;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmWholesaleHalf;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDistributor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmExport;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMafraq;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOffer;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLastBuy;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBasisUnity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFact;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBatchNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmWeigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFactory;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLastSale;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVatName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSerialNum;
        public SolveRix.ArbPanel panelBottomCurrencyTotal;
        public QuasaLin.ArbDBTextBox editBottomCurrencyTotal;


    }
}
