namespace GalleVik
{
    partial class frmLibraryBond
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibraryBond));
            this.gridItems = new DorleVel.AccountGrid();
            this.clmAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVatRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVatValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEquivalent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmContraAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelGrid = new SolveRix.ArbPanel();
            this.panelRight2 = new SolveRix.ArbPanel();
            this.panelBondTitle = new SolveRix.ArbPanel();
            this.editDebitTotal = new QuasaLin.ArbDBTextBox();
            this.panelCenter = new SolveRix.ArbPanel();
            this.editCreditTotal = new QuasaLin.ArbDBTextBox();
            this.panelBottomRight = new SolveRix.ArbPanel();
            this.groupTotalBottom = new SolveRix.ArbGroupBox();
            this.editVAT = new QuasaLin.ArbDBTextBox();
            this.panelTopLeftMain333 = new SolveRix.ArbPanel();
            this.panelBottom = new SolveRix.ArbPanel();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.panelTop = new SolveRix.ArbPanel();
            this.groupInfoTop = new SolveRix.ArbGroupBox();
            this.editNumberTop = new QuasaLin.ArbDBTextBox();
            this.pickerDateTime = new QuasaLin.ArbDBDateTimePicker();
            this.editDeviceSave = new QuasaLin.ArbDBTextBox();
            this.panelTopLeftMain222 = new SolveRix.ArbPanel();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.groupTotalBottom.SuspendLayout();
            this.panelTopLeftMain333.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.groupInfoTop.SuspendLayout();
            this.panelTopLeftMain222.SuspendLayout();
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
            this.qry.CodeTitle = "Bond No";
            this.qry.FieldCode = "Number";
            this.qry.FieldDate = "Date";
            this.qry.FieldLatinName = "LatinName";
            this.qry.FieldName = "Name";
            this.qry.FieldNotes = "Notes";
            this.qry.Grid = this.gridItems;
            this.qry.IsCheckModifiedUser = true;
            this.qry.IsFieldOffline = true;
            this.qry.IsMoveOffline = true;
            this.qry.NameTitle = "Account";
            this.qry.OrderBy = "Date DESC, Number DESC";
            this.qry.PanelTitle = this.panelTop;
            this.qry.PanelTotal = this.panelBottom;
            this.qry.ParentForm = this;
            this.qry.TableName = "Bonds";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // gridItems
            // 
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmAccount,
            this.clmDebit,
            this.clmCredit,
            this.clmVatRate,
            this.clmVatValue,
            this.clmNotes,
            this.clmCurrency,
            this.clmTie,
            this.clmEquivalent,
            this.clmCost,
            this.clmContraAccount,
            this.clmBalance});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.FormParent = this;
            this.gridItems.IsRegSQL = true;
            this.gridItems.Location = new System.Drawing.Point(0, 103);
            this.gridItems.MultiSelect = false;
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(744, 275);
            this.gridItems.TabIndex = 5;
            this.gridItems.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridItems_OnGetGUID);
            this.gridItems.OnEventReportInfo += new DorleVel.ArbPluginClass.EventReportInfo(this.gridItems_OnEventReportInfo);
            this.gridItems.OnEventCardNew += new QuasaLin.ArbDBClass.EventFieldTable(this.gridItems_OnEventCardNew);
            this.gridItems.OnEventDeleteRowAfter += new QuasaLin.ArbDBClass.EventSetCell(this.gridItems_OnEventDeleteRowAfter);
            this.gridItems.OnEventSearch += new QuasaLin.ArbDBClass.EventSearchCell(this.gridItems_OnEventSearch);
            this.gridItems.OnEventTemplates += new QuasaLin.ArbDBClass.EventSearchCell(this.gridItems_OnEventTemplates);
            this.gridItems.OnEventControl += new QuasaLin.ArbDBClass.EventControlCell(this.gridItems_OnEventControl);
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit_1);
            // 
            // clmAccount
            // 
            this.clmAccount.HeaderText = "Account";
            this.clmAccount.Name = "clmAccount";
            this.clmAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAccount.Width = 200;
            // 
            // clmDebit
            // 
            this.clmDebit.HeaderText = "Debit";
            this.clmDebit.Name = "clmDebit";
            this.clmDebit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmCredit
            // 
            this.clmCredit.HeaderText = "Credit";
            this.clmCredit.Name = "clmCredit";
            this.clmCredit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmVatRate
            // 
            this.clmVatRate.HeaderText = "VAT rate";
            this.clmVatRate.Name = "clmVatRate";
            // 
            // clmVatValue
            // 
            this.clmVatValue.HeaderText = "VAT Value";
            this.clmVatValue.Name = "clmVatValue";
            // 
            // clmNotes
            // 
            this.clmNotes.HeaderText = "Statement";
            this.clmNotes.Name = "clmNotes";
            this.clmNotes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmCurrency
            // 
            this.clmCurrency.HeaderText = "Currency";
            this.clmCurrency.Name = "clmCurrency";
            // 
            // clmTie
            // 
            this.clmTie.HeaderText = "Tie";
            this.clmTie.Name = "clmTie";
            // 
            // clmEquivalent
            // 
            this.clmEquivalent.HeaderText = "Equivalent";
            this.clmEquivalent.Name = "clmEquivalent";
            // 
            // clmCost
            // 
            this.clmCost.HeaderText = "Cost Center";
            this.clmCost.Name = "clmCost";
            // 
            // clmContraAccount
            // 
            this.clmContraAccount.HeaderText = "Contra account";
            this.clmContraAccount.Name = "clmContraAccount";
            this.clmContraAccount.ReadOnly = true;
            this.clmContraAccount.Width = 200;
            // 
            // clmBalance
            // 
            this.clmBalance.HeaderText = "Balance";
            this.clmBalance.Name = "clmBalance";
            this.clmBalance.ReadOnly = true;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridItems);
            this.panelGrid.Controls.Add(this.panelRight2);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(744, 378);
            this.panelGrid.TabIndex = 18;
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.panelBondTitle);
            this.panelRight2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRight2.Location = new System.Drawing.Point(0, 0);
            this.panelRight2.Name = "panelRight2";
            this.panelRight2.Size = new System.Drawing.Size(744, 103);
            this.panelRight2.TabIndex = 0;
            // 
            // panelBondTitle
            // 
            this.panelBondTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBondTitle.Location = new System.Drawing.Point(0, 0);
            this.panelBondTitle.Name = "panelBondTitle";
            this.panelBondTitle.Size = new System.Drawing.Size(719, 103);
            this.panelBondTitle.TabIndex = 136;
            // 
            // editDebitTotal
            // 
            this.editDebitTotal.FieldData = "Notes";
            this.editDebitTotal.FormParent = this;
            this.editDebitTotal.IsLabel = true;
            this.editDebitTotal.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editDebitTotal.Location = new System.Drawing.Point(105, 23);
            this.editDebitTotal.MaxLength = 255;
            this.editDebitTotal.Name = "editDebitTotal";
            this.editDebitTotal.ReadOnly = true;
            this.editDebitTotal.Size = new System.Drawing.Size(85, 20);
            this.editDebitTotal.TabIndex = 3001;
            this.editDebitTotal.TitleLabel = "Debit";
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.panelGrid);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 49);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(744, 378);
            this.panelCenter.TabIndex = 20;
            // 
            // editCreditTotal
            // 
            this.editCreditTotal.FieldData = "Notes";
            this.editCreditTotal.FormParent = this;
            this.editCreditTotal.IsLabel = true;
            this.editCreditTotal.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editCreditTotal.Location = new System.Drawing.Point(204, 23);
            this.editCreditTotal.MaxLength = 255;
            this.editCreditTotal.Name = "editCreditTotal";
            this.editCreditTotal.ReadOnly = true;
            this.editCreditTotal.Size = new System.Drawing.Size(85, 20);
            this.editCreditTotal.TabIndex = 3002;
            this.editCreditTotal.TitleLabel = "Credit";
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.groupTotalBottom);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(437, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(307, 50);
            this.panelBottomRight.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelBottomRight.TabIndex = 3000;
            // 
            // groupTotalBottom
            // 
            this.groupTotalBottom.Controls.Add(this.editDebitTotal);
            this.groupTotalBottom.Controls.Add(this.editCreditTotal);
            this.groupTotalBottom.Controls.Add(this.editVAT);
            this.groupTotalBottom.Location = new System.Drawing.Point(5, -2);
            this.groupTotalBottom.Name = "groupTotalBottom";
            this.groupTotalBottom.Size = new System.Drawing.Size(296, 48);
            this.groupTotalBottom.TabIndex = 3004;
            this.groupTotalBottom.TabStop = false;
            // 
            // editVAT
            // 
            this.editVAT.FieldData = "Notes";
            this.editVAT.FormParent = this;
            this.editVAT.IsLabel = true;
            this.editVAT.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editVAT.Location = new System.Drawing.Point(6, 23);
            this.editVAT.MaxLength = 255;
            this.editVAT.Name = "editVAT";
            this.editVAT.ReadOnly = true;
            this.editVAT.Size = new System.Drawing.Size(85, 20);
            this.editVAT.TabIndex = 3003;
            this.editVAT.TitleLabel = "VAT";
            // 
            // panelTopLeftMain333
            // 
            this.panelTopLeftMain333.Controls.Add(this.buttonDelete);
            this.panelTopLeftMain333.Controls.Add(this.buttonNew);
            this.panelTopLeftMain333.Controls.Add(this.buttonAdd);
            this.panelTopLeftMain333.Controls.Add(this.buttonModified);
            this.panelTopLeftMain333.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTopLeftMain333.Location = new System.Drawing.Point(0, 0);
            this.panelTopLeftMain333.Name = "panelTopLeftMain333";
            this.panelTopLeftMain333.Size = new System.Drawing.Size(175, 49);
            this.panelTopLeftMain333.StyleForm = SolveRix.ArbClass.StyleForm.Title;
            this.panelTopLeftMain333.TabIndex = 2000;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 427);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(744, 50);
            this.panelBottom.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelBottom.TabIndex = 19;
            // 
            // editNumber
            // 
            this.editNumber.BackColor = System.Drawing.Color.White;
            this.editNumber.Enabled = false;
            this.editNumber.FieldData = "Number";
            this.editNumber.Location = new System.Drawing.Point(149, 13);
            this.editNumber.MaxLength = 255;
            this.editNumber.Name = "editNumber";
            this.editNumber.Qry = this.qry;
            this.editNumber.ReadOnly = true;
            this.editNumber.Size = new System.Drawing.Size(53, 20);
            this.editNumber.TabIndex = 1004;
            this.editNumber.Text = "0";
            this.editNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.groupInfoTop);
            this.panelTop.Controls.Add(this.editDeviceSave);
            this.panelTop.Controls.Add(this.panelTopLeftMain333);
            this.panelTop.Controls.Add(this.panelTopLeftMain222);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(744, 49);
            this.panelTop.StyleForm = SolveRix.ArbClass.StyleForm.Title;
            this.panelTop.TabIndex = 18;
            // 
            // groupInfoTop
            // 
            this.groupInfoTop.Controls.Add(this.pickerDateTime);
            this.groupInfoTop.Controls.Add(this.editNumberTop);
            this.groupInfoTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInfoTop.Location = new System.Drawing.Point(175, 0);
            this.groupInfoTop.Name = "groupInfoTop";
            this.groupInfoTop.Size = new System.Drawing.Size(289, 49);
            this.groupInfoTop.TabIndex = 4011;
            this.groupInfoTop.TabStop = false;
            // 
            // editNumberTop
            // 
            this.editNumberTop.Enabled = false;
            this.editNumberTop.FieldData = "Total";
            this.editNumberTop.ForeColor = System.Drawing.Color.DarkBlue;
            this.editNumberTop.IsLabel = true;
            this.editNumberTop.IsValueHide = true;
            this.editNumberTop.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumberTop.Location = new System.Drawing.Point(11, 24);
            this.editNumberTop.MaxLength = 255;
            this.editNumberTop.Name = "editNumberTop";
            this.editNumberTop.ReadOnly = true;
            this.editNumberTop.Size = new System.Drawing.Size(117, 20);
            this.editNumberTop.TabIndex = 4010;
            this.editNumberTop.Text = "0";
            this.editNumberTop.TitleLabel = "No.Bond";
            this.editNumberTop.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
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
            this.pickerDateTime.IsLabel = true;
            this.pickerDateTime.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pickerDateTime.Location = new System.Drawing.Point(144, 24);
            this.pickerDateTime.Name = "pickerDateTime";
            this.pickerDateTime.Qry = this.qry;
            this.pickerDateTime.Size = new System.Drawing.Size(130, 20);
            this.pickerDateTime.TabIndex = 4011;
            this.pickerDateTime.TitleLabel = "Time.Bond";
            this.pickerDateTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editDeviceSave.FieldData = "DeviceSave";
            this.editDeviceSave.Location = new System.Drawing.Point(366, 14);
            this.editDeviceSave.MaxLength = 255;
            this.editDeviceSave.Name = "editDeviceSave";
            this.editDeviceSave.Qry = this.qry;
            this.editDeviceSave.Size = new System.Drawing.Size(36, 20);
            this.editDeviceSave.TabIndex = 2003;
            this.editDeviceSave.Text = "0";
            this.editDeviceSave.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editDeviceSave.Visible = false;
            // 
            // panelTopLeftMain222
            // 
            this.panelTopLeftMain222.Controls.Add(this.buttonSecurity);
            this.panelTopLeftMain222.Controls.Add(this.buttonGrid);
            this.panelTopLeftMain222.Controls.Add(this.buttonPrior);
            this.panelTopLeftMain222.Controls.Add(this.buttonNext);
            this.panelTopLeftMain222.Controls.Add(this.buttonLast);
            this.panelTopLeftMain222.Controls.Add(this.editNumber);
            this.panelTopLeftMain222.Controls.Add(this.buttonFirst);
            this.panelTopLeftMain222.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopLeftMain222.Location = new System.Drawing.Point(464, 0);
            this.panelTopLeftMain222.Name = "panelTopLeftMain222";
            this.panelTopLeftMain222.Size = new System.Drawing.Size(280, 49);
            this.panelTopLeftMain222.StyleForm = SolveRix.ArbClass.StyleForm.Title;
            this.panelTopLeftMain222.TabIndex = 1000;
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.Location = new System.Drawing.Point(52, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(32, 32);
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
            this.buttonDelete.Size = new System.Drawing.Size(32, 32);
            this.buttonDelete.TabIndex = 2004;
            this.buttonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDelete.TipText = "Delete";
            this.buttonDelete.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
            this.buttonDelete.UseVisualStyleBackColor = true;
            // 
            // buttonFirst
            // 
            this.buttonFirst.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonFirst.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonFirst.Image = ((System.Drawing.Image)(resources.GetObject("buttonFirst.Image")));
            this.buttonFirst.Location = new System.Drawing.Point(77, 8);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(32, 32);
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
            this.buttonGrid.Location = new System.Drawing.Point(41, 8);
            this.buttonGrid.Name = "buttonGrid";
            this.buttonGrid.Size = new System.Drawing.Size(32, 32);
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
            this.buttonLast.Location = new System.Drawing.Point(242, 8);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(32, 32);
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
            this.buttonModified.Size = new System.Drawing.Size(32, 32);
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
            this.buttonNew.Location = new System.Drawing.Point(14, 8);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(32, 32);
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
            this.buttonNext.Location = new System.Drawing.Point(207, 8);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(32, 32);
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
            this.buttonPrior.Location = new System.Drawing.Point(113, 8);
            this.buttonPrior.Name = "buttonPrior";
            this.buttonPrior.Size = new System.Drawing.Size(32, 32);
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
            this.buttonSecurity.Location = new System.Drawing.Point(5, 8);
            this.buttonSecurity.Name = "buttonSecurity";
            this.buttonSecurity.Qry = this.qry;
            this.buttonSecurity.Size = new System.Drawing.Size(32, 32);
            this.buttonSecurity.TabIndex = 1008;
            this.buttonSecurity.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSecurity.TipText = "Confidentiality";
            this.buttonSecurity.TypeSecurity = QuasaLin.ArbDBClass.TypeSecurity.Low;
            this.buttonSecurity.UseVisualStyleBackColor = true;
            // 
            // frmLibraryBond
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 477);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.IsConnection = true;
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "frmLibraryBond";
            this.RegVersion = 3;
            this.Text = "AppFormBond";
            this.OnEventProcessDialogKey += new SolveRix.ArbFormBasic.EventProcessDialogKey(this.ArbPluginFormBond_OnEventProcessDialogKey);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppFormBill_FormClosing);
            this.Shown += new System.EventHandler(this.AppFormBond_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.groupTotalBottom.ResumeLayout(false);
            this.groupTotalBottom.PerformLayout();
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.groupInfoTop.ResumeLayout(false);
            this.groupInfoTop.PerformLayout();
            this.panelTopLeftMain222.ResumeLayout(false);
            this.panelTopLeftMain222.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public SolveRix.ArbButton buttonAdd;
        public SolveRix.ArbButton buttonDelete;
        public SolveRix.ArbButton buttonModified;
        public SolveRix.ArbButton buttonNew;
        public SolveRix.ArbPanel panelCenter;
        public SolveRix.ArbPanel panelGrid;
        public SolveRix.ArbPanel panelRight2;
        public SolveRix.ArbPanel panelBottom;
        public SolveRix.ArbPanel panelBottomRight;
        public QuasaLin.ArbDBTextBox editCreditTotal;
        public QuasaLin.ArbDBTextBox editDebitTotal;
        public SolveRix.ArbPanel panelTop;
        public SolveRix.ArbPanel panelTopLeftMain333;
        public DorleVel.AccountGrid gridItems;
        public SolveRix.ArbPanel panelBondTitle;
        public QuasaLin.ArbDBTextBox editVAT;
        public SolveRix.ArbGroupBox groupInfoTop;
        private QuasaLin.ArbDBButtonSecurity buttonSecurity;
        private SolveRix.ArbButton buttonFirst;
        private SolveRix.ArbButton buttonGrid;
        private SolveRix.ArbButton buttonLast;
        private SolveRix.ArbButton buttonNext;
        private QuasaLin.ArbDBTextBox editNumber;
        private SolveRix.ArbButton buttonPrior;
        private SolveRix.ArbPanel panelTopLeftMain222;
        public SolveRix.ArbGroupBox groupTotalBottom;
        private QuasaLin.ArbDBTextBox editNumberTop;
        public QuasaLin.ArbDBDateTimePicker pickerDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVatRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVatValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTie;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEquivalent;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmContraAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBalance;
        private QuasaLin.ArbDBTextBox editDeviceSave;
    }
}
