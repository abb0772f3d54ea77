namespace FensaNo {
    partial class frmBondSubscription {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBondSubscription));
            this.editCustomers = new DorleVel.CustomersEdit();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.editPayment = new DorleVel.PaymentBox();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.editExportGUID = new QuasaLin.ArbDBTextBox();
            this.panelBottomTotalNet = new SolveRix.ArbPanel();
            this.editTotalNetBottom = new QuasaLin.ArbDBTextBox();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.butSave = new SolveRix.ArbButton();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmSubscription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDiscRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDiscValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExtraRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExtraValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVatRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVatValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotalFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDateFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDateTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editEditorGUID = new QuasaLin.ArbDBTextBox();
            this.checkIsExport = new QuasaLin.ArbDBCheckBox();
            this.pickerDateTime = new QuasaLin.ArbDBDateTimePicker();
            this.panelBottomVAT = new SolveRix.ArbPanel();
            this.editVATBottom = new QuasaLin.ArbDBTextBox();
            this.editPatterns = new QuasaLin.ArbDBTextBox();
            this.editTotalBottom = new QuasaLin.ArbDBTextBox();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopLeftMain333.SuspendLayout();
            this.panelTopLeftMain222.SuspendLayout();
            this.panelBondTitle.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.panelBottomTotalNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.panelBottomVAT.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonAdd.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonDelete
            // 
            this.buttonDelete.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonDelete.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonDelete.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonFirst
            // 
            this.buttonFirst.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonFirst.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonFirst.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonGrid
            // 
            this.buttonGrid.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonGrid.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonGrid.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonLast
            // 
            this.buttonLast.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonLast.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonLast.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonModified
            // 
            this.buttonModified.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonModified.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonModified.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonNew.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonNext
            // 
            this.buttonNext.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonNext.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonNext.ForeColor = System.Drawing.Color.Black;
            // 
            // panelCenter
            // 
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCenter.Size = new System.Drawing.Size(725, 399);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridItems);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelGrid.Size = new System.Drawing.Size(725, 399);
            this.panelGrid.Controls.SetChildIndex(this.panelRight2, 0);
            this.panelGrid.Controls.SetChildIndex(this.gridItems, 0);
            // 
            // panelRight2
            // 
            this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRight2.Size = new System.Drawing.Size(725, 109);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.editTotalBottom);
            this.panelBottom.Location = new System.Drawing.Point(0, 448);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottom.Size = new System.Drawing.Size(725, 50);
            this.panelBottom.Controls.SetChildIndex(this.panelBottomRight, 0);
            this.panelBottom.Controls.SetChildIndex(this.panelBottomLeft, 0);
            this.panelBottom.Controls.SetChildIndex(this.editTotalBottom, 0);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.panelBottomVAT);
            this.panelBottomRight.Controls.Add(this.panelBottomTotalNet);
            this.panelBottomRight.Location = new System.Drawing.Point(494, 0);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomRight.Size = new System.Drawing.Size(231, 50);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.editPatterns);
            this.panelTop.Controls.Add(this.pickerDateTime);
            this.panelTop.Controls.Add(this.checkIsExport);
            this.panelTop.Controls.Add(this.editEditorGUID);
            this.panelTop.Controls.Add(this.editExportGUID);
            this.panelTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelTop.Size = new System.Drawing.Size(725, 49);
            this.panelTop.Controls.SetChildIndex(this.editDeviceSave, 0);
            this.panelTop.Controls.SetChildIndex(this.panelTopLeftMain222, 0);
            this.panelTop.Controls.SetChildIndex(this.panelTopLeftMain333, 0);
            this.panelTop.Controls.SetChildIndex(this.editExportGUID, 0);
            this.panelTop.Controls.SetChildIndex(this.editEditorGUID, 0);
            this.panelTop.Controls.SetChildIndex(this.checkIsExport, 0);
            this.panelTop.Controls.SetChildIndex(this.pickerDateTime, 0);
            this.panelTop.Controls.SetChildIndex(this.editPatterns, 0);
            // 
            // editNumber
            // 
            this.editNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // buttonPrior
            // 
            this.buttonPrior.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonPrior.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonPrior.ForeColor = System.Drawing.Color.Black;
            // 
            // panelTopLeftMain222
            // 
            this.panelTopLeftMain222.Location = new System.Drawing.Point(436, 0);
            this.panelTopLeftMain222.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelBondTitle
            // 
            this.panelBondTitle.Controls.Add(this.editPayment);
            this.panelBondTitle.Controls.Add(this.editCustomers);
            this.panelBondTitle.Controls.Add(this.editNotes);
            this.panelBondTitle.Controls.Add(this.pickerDate);
            this.panelBondTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBondTitle.Size = new System.Drawing.Size(627, 109);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.butSave);
            this.panelBottomLeft.Controls.Add(this.butPrint);
            this.panelBottomLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomLeft.Size = new System.Drawing.Size(193, 50);
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Location = new System.Drawing.Point(569, 14);
            this.editDeviceSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // qry
            // 
            this.qry.ButtonPrint = this.butPrint;
            this.qry.ButtonSave = this.butSave;
            this.qry.CodeTitle = "Number";
            this.qry.FieldDate = "Date";
            this.qry.FieldName = "Name";
            this.qry.FieldNotes = "Notes";
            this.qry.FieldSearchTotal = "TotalNet";
            this.qry.NameTitle = "Customer";
            this.qry.TableName = "SubscriptionBonds";
            this.qry.ViewSearch = "viewSearchSubscriptionBonds";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustomerGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "AccountGUID";
            this.editCustomers.FieldHold2 = "DefPrice";
            this.editCustomers.FieldHold3 = "CostGUID";
            this.editCustomers.FieldHoldDouble = "DefDiscount";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.FieldSearch = "Phone";
            this.editCustomers.FieldSearch2 = "Mobile";
            this.editCustomers.IsEnableNull = false;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.Location = new System.Drawing.Point(18, 29);
            this.editCustomers.MaxLength = 255;
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Qry = this.qry;
            this.editCustomers.Size = new System.Drawing.Size(280, 20);
            this.editCustomers.TabIndex = 122;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = "IsView = 1";
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.Location = new System.Drawing.Point(328, 29);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(280, 20);
            this.pickerDate.TabIndex = 124;
            this.pickerDate.TitleLabel = "Date";
            // 
            // editPayment
            // 
            this.editPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPayment.ColorEnter = System.Drawing.Color.Azure;
            this.editPayment.ColorLeave = System.Drawing.Color.White;
            this.editPayment.DefaultValue = 0;
            this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPayment.FieldData = "PayType";
            this.editPayment.FormattingEnabled = true;
            this.editPayment.IsEnableNull = false;
            this.editPayment.IsLabel = true;
            this.editPayment.IsPaymentFutures = false;
            this.editPayment.Location = new System.Drawing.Point(18, 73);
            this.editPayment.Name = "editPayment";
            this.editPayment.Qry = this.qry;
            this.editPayment.Size = new System.Drawing.Size(280, 21);
            this.editPayment.TabIndex = 126;
            this.editPayment.TitleLabel = "Payment";
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.Location = new System.Drawing.Point(328, 74);
            this.editNotes.MaxLength = 255;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(280, 20);
            this.editNotes.TabIndex = 128;
            this.editNotes.TitleLabel = "Notes";
            // 
            // editExportGUID
            // 
            this.editExportGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editExportGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editExportGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editExportGUID.FieldData = "ExportGUID";
            this.editExportGUID.Location = new System.Drawing.Point(379, 13);
            this.editExportGUID.MaxLength = 255;
            this.editExportGUID.Name = "editExportGUID";
            this.editExportGUID.Qry = this.qry;
            this.editExportGUID.Size = new System.Drawing.Size(25, 20);
            this.editExportGUID.TabIndex = 2002;
            this.editExportGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editExportGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editExportGUID.Visible = false;
            // 
            // panelBottomTotalNet
            // 
            this.panelBottomTotalNet.Controls.Add(this.editTotalNetBottom);
            this.panelBottomTotalNet.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomTotalNet.Location = new System.Drawing.Point(116, 0);
            this.panelBottomTotalNet.Name = "panelBottomTotalNet";
            this.panelBottomTotalNet.Size = new System.Drawing.Size(115, 50);
            this.panelBottomTotalNet.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelBottomTotalNet.TabIndex = 3010;
            // 
            // editTotalNetBottom
            // 
            this.editTotalNetBottom.FieldData = "TotalNet";
            this.editTotalNetBottom.IsLabel = true;
            this.editTotalNetBottom.IsValueHide = true;
            this.editTotalNetBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalNetBottom.Location = new System.Drawing.Point(7, 23);
            this.editTotalNetBottom.MaxLength = 255;
            this.editTotalNetBottom.Name = "editTotalNetBottom";
            this.editTotalNetBottom.Qry = this.qry;
            this.editTotalNetBottom.ReadOnly = true;
            this.editTotalNetBottom.Size = new System.Drawing.Size(100, 20);
            this.editTotalNetBottom.TabIndex = 4007;
            this.editTotalNetBottom.Text = "0";
            this.editTotalNetBottom.TitleLabel = "Net";
            this.editTotalNetBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.IsDialogWaiting = true;
            this.butPrint.IsMenuEmail = true;
            this.butPrint.ItemsType00 = "SubscriptionBondList_a4\r\nSubscriptionBondList_ar_a4\r\nSubscriptionBondList\r\nSubscriptionBon" +
    "dList_ar";
            this.butPrint.ItemsType01 = "SubscriptionBondSmart_a4\r\nSubscriptionBondSmart_ar_a4\r\nSubscriptionBondSmart\r\nSubscriptionB" +
    "ondSmart_ar";
            this.butPrint.Location = new System.Drawing.Point(8, 6);
            this.butPrint.Name = "butPrint";
            this.butPrint.PanelTitle = this.panelTop;
            this.butPrint.PanelTotal = this.panelBottom;
            this.butPrint.Size = new System.Drawing.Size(85, 39);
            this.butPrint.TabIndex = 5002;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            this.butPrint.OnClickBeforeLoad += new QuasaLin.ArbDBClass.EventMenu(this.butPrint_OnClickBeforeLoad);
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSave.Location = new System.Drawing.Point(97, 6);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(85, 39);
            this.butSave.TabIndex = 5003;
            this.butSave.Text = "Save";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butSave.UseVisualStyleBackColor = true;
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSubscription,
            this.clmQty,
            this.clmPrice,
            this.clmTotal,
            this.clmDiscRate,
            this.clmDiscValue,
            this.clmExtraRate,
            this.clmExtraValue,
            this.clmVatRate,
            this.clmVatValue,
            this.clmTotalFinal,
            this.clmDateFrom,
            this.clmDateTo,
            this.clmNotes});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 109);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(725, 290);
            this.gridItems.TabIndex = 118;
            this.gridItems.OnEventCardNew += new QuasaLin.ArbDBClass.EventFieldTable(this.gridItems_OnEventCardNew);
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.OnClickMenuExtra += new SolveRix.ArbClass.EventGrid(this.gridItems_OnClickMenuExtra);
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            // 
            // clmSubscription
            // 
            this.clmSubscription.HeaderText = "Subscription";
            this.clmSubscription.Name = "clmSubscription";
            this.clmSubscription.Width = 150;
            // 
            // clmQty
            // 
            this.clmQty.HeaderText = "Qty";
            this.clmQty.Name = "clmQty";
            this.clmQty.Width = 75;
            // 
            // clmPrice
            // 
            this.clmPrice.HeaderText = "Price";
            this.clmPrice.Name = "clmPrice";
            this.clmPrice.Width = 75;
            // 
            // clmTotal
            // 
            this.clmTotal.HeaderText = "Total";
            this.clmTotal.Name = "clmTotal";
            this.clmTotal.ReadOnly = true;
            // 
            // clmDiscRate
            // 
            this.clmDiscRate.HeaderText = "Disc %";
            this.clmDiscRate.Name = "clmDiscRate";
            // 
            // clmDiscValue
            // 
            this.clmDiscValue.HeaderText = "Disc";
            this.clmDiscValue.Name = "clmDiscValue";
            // 
            // clmExtraRate
            // 
            this.clmExtraRate.HeaderText = "Extra %";
            this.clmExtraRate.Name = "clmExtraRate";
            // 
            // clmExtraValue
            // 
            this.clmExtraValue.HeaderText = "Extra";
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
            // clmTotalFinal
            // 
            this.clmTotalFinal.HeaderText = "Total Final";
            this.clmTotalFinal.Name = "clmTotalFinal";
            this.clmTotalFinal.ReadOnly = true;
            // 
            // clmDateFrom
            // 
            this.clmDateFrom.HeaderText = "From date";
            this.clmDateFrom.Name = "clmDateFrom";
            this.clmDateFrom.Width = 75;
            // 
            // clmDateTo
            // 
            this.clmDateTo.HeaderText = "To date";
            this.clmDateTo.Name = "clmDateTo";
            this.clmDateTo.ReadOnly = true;
            this.clmDateTo.Width = 75;
            // 
            // clmNotes
            // 
            this.clmNotes.HeaderText = "Notes";
            this.clmNotes.Name = "clmNotes";
            // 
            // editEditorGUID
            // 
            this.editEditorGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editEditorGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editEditorGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editEditorGUID.FieldData = "EditorGUID";
            this.editEditorGUID.Location = new System.Drawing.Point(239, 17);
            this.editEditorGUID.MaxLength = 255;
            this.editEditorGUID.Name = "editEditorGUID";
            this.editEditorGUID.Qry = this.qry;
            this.editEditorGUID.Size = new System.Drawing.Size(34, 20);
            this.editEditorGUID.TabIndex = 2003;
            this.editEditorGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editEditorGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editEditorGUID.Visible = false;
            // 
            // checkIsExport
            // 
            this.checkIsExport.FieldData = "IsExport";
            this.checkIsExport.Location = new System.Drawing.Point(279, 16);
            this.checkIsExport.Name = "checkIsExport";
            this.checkIsExport.Qry = this.qry;
            this.checkIsExport.Size = new System.Drawing.Size(73, 17);
            this.checkIsExport.TabIndex = 2004;
            this.checkIsExport.Text = "IsExport";
            this.checkIsExport.UseVisualStyleBackColor = true;
            this.checkIsExport.Visible = false;
            // 
            // pickerDateTime
            // 
            this.pickerDateTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDateTime.ColorLeave = System.Drawing.Color.White;
            this.pickerDateTime.DefaultValue = new System.DateTime(2020, 7, 6, 11, 10, 32, 516);
            this.pickerDateTime.Enabled = false;
            this.pickerDateTime.FieldData = "DateTime";
            this.pickerDateTime.ForeColor = System.Drawing.Color.DarkBlue;
            this.pickerDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.pickerDateTime.Location = new System.Drawing.Point(310, 14);
            this.pickerDateTime.Name = "pickerDateTime";
            this.pickerDateTime.Qry = this.qry;
            this.pickerDateTime.Size = new System.Drawing.Size(105, 20);
            this.pickerDateTime.TabIndex = 4009;
            this.pickerDateTime.TitleLabel = "Time.Bill";
            this.pickerDateTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerDateTime.Visible = false;
            // 
            // panelBottomVAT
            // 
            this.panelBottomVAT.Controls.Add(this.editVATBottom);
            this.panelBottomVAT.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomVAT.Location = new System.Drawing.Point(1, 0);
            this.panelBottomVAT.Name = "panelBottomVAT";
            this.panelBottomVAT.Size = new System.Drawing.Size(115, 50);
            this.panelBottomVAT.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelBottomVAT.TabIndex = 3013;
            // 
            // editVATBottom
            // 
            this.editVATBottom.IsLabel = true;
            this.editVATBottom.IsValueHide = true;
            this.editVATBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editVATBottom.Location = new System.Drawing.Point(8, 23);
            this.editVATBottom.MaxLength = 255;
            this.editVATBottom.Name = "editVATBottom";
            this.editVATBottom.ReadOnly = true;
            this.editVATBottom.Size = new System.Drawing.Size(100, 20);
            this.editVATBottom.TabIndex = 4000;
            this.editVATBottom.Text = "0";
            this.editVATBottom.TitleLabel = "VAT";
            this.editVATBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPatterns
            // 
            this.editPatterns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editPatterns.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editPatterns.FieldData = "SubscriptionsPatternsGUID";
            this.editPatterns.Location = new System.Drawing.Point(346, 15);
            this.editPatterns.MaxLength = 255;
            this.editPatterns.Name = "editPatterns";
            this.editPatterns.Qry = this.qry;
            this.editPatterns.Size = new System.Drawing.Size(36, 20);
            this.editPatterns.TabIndex = 4010;
            this.editPatterns.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editPatterns.Visible = false;
            // 
            // editTotalBottom
            // 
            this.editTotalBottom.FieldData = "Total";
            this.editTotalBottom.IsLabel = true;
            this.editTotalBottom.IsValueHide = true;
            this.editTotalBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalBottom.Location = new System.Drawing.Point(312, 15);
            this.editTotalBottom.MaxLength = 255;
            this.editTotalBottom.Name = "editTotalBottom";
            this.editTotalBottom.Qry = this.qry;
            this.editTotalBottom.ReadOnly = true;
            this.editTotalBottom.Size = new System.Drawing.Size(100, 20);
            this.editTotalBottom.TabIndex = 4008;
            this.editTotalBottom.Text = "0";
            this.editTotalBottom.TitleLabel = "Total";
            this.editTotalBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            this.editTotalBottom.Visible = false;
            // 
            // frmBondSubscription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(725, 498);
            this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
            this.Name = "frmBondSubscription";
            this.Text = "Subscription arrived";
            this.Shown += new System.EventHandler(this.frmBondSubscription_Shown);
            this.Resize += new System.EventHandler(this.frmBondSubscription_Resize);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelBottomRight.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelTopLeftMain222.ResumeLayout(false);
            this.panelTopLeftMain222.PerformLayout();
            this.panelBondTitle.ResumeLayout(false);
            this.panelBondTitle.PerformLayout();
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomTotalNet.ResumeLayout(false);
            this.panelBottomTotalNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.panelBottomVAT.ResumeLayout(false);
            this.panelBottomVAT.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        public QuasaLin.ArbDBTextBox editNotes;
        private DorleVel.PaymentBox editPayment;
        public QuasaLin.ArbDBDateTimePicker pickerDate;
        private DorleVel.CustomersEdit editCustomers;
        public QuasaLin.ArbDBTextBox editExportGUID;
        public SolveRix.ArbPanel panelBottomTotalNet;
        public QuasaLin.ArbDBTextBox editTotalNetBottom;
        private SolveRix.ArbButton butSave;
        private QuasaLin.ArbDBButtonPrint butPrint;
        public QuasaLin.ArbDBGrid gridItems;
        public QuasaLin.ArbDBTextBox editEditorGUID;
        public QuasaLin.ArbDBCheckBox checkIsExport;
        public QuasaLin.ArbDBDateTimePicker pickerDateTime;
        public SolveRix.ArbPanel panelBottomVAT;
        public QuasaLin.ArbDBTextBox editVATBottom;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSubscription;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDiscRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDiscValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmExtraRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmExtraValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVatRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVatValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDateFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDateTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNotes;
        public QuasaLin.ArbDBTextBox editPatterns;
        public QuasaLin.ArbDBTextBox editTotalBottom;
    }
}
