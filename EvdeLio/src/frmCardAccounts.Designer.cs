namespace EvdeLio
{
    partial class frmCardAccounts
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
            this.components = new System.ComponentModel.Container();
            this.editParent = new DorleVel.AccountsEdit();
            this.editFinal = new DorleVel.AccountsEdit();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.radioCredit = new SolveRix.ArbRadioButton();
            this.radioDebit = new SolveRix.ArbRadioButton();
            this.radioDebitCredit = new SolveRix.ArbRadioButton();
            this.editTypeBalance = new QuasaLin.ArbDBTextBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.checkIsForceCostCenter = new QuasaLin.ArbDBCheckBox();
            this.groupBox1 = new SolveRix.ArbGroupBox();
            this.groupCurrentBalance = new SolveRix.ArbGroupBox();
            this.editCredit = new QuasaLin.ArbDBTextBox();
            this.editDebit = new QuasaLin.ArbDBTextBox();
            this.editBalance = new QuasaLin.ArbDBTextBox();
            this.butBalance = new SolveRix.ArbButton();
            this.groupEstimatedBudget = new SolveRix.ArbGroupBox();
            this.editMaxBalance = new QuasaLin.ArbDBTextBox();
            this.editWarnBalance = new QuasaLin.ArbDBTextBox();
            this.radioCredit2 = new SolveRix.ArbRadioButton();
            this.radioNone = new SolveRix.ArbRadioButton();
            this.radioDebit1 = new SolveRix.ArbRadioButton();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editTaxes = new DorleVel.TaxesEdit();
            this.buttonCustomer = new QuasaLin.ArbDBButtonMenu();
            this.multiPanel = new SolveRix.ArbMultiPanel();
            this.pageGeneral = new SolveRix.ArbMultiPanelPage();
            this.editTaxNumber = new QuasaLin.ArbDBTextBox();
            this.groupCurrency = new SolveRix.ArbGroupBox();
            this.editUseTieID = new DorleVel.PowerBox();
            this.editUseCurrencyID = new DorleVel.PowerBox();
            this.arbLabel1 = new SolveRix.ArbLabel();
            this.checkUseTieDef = new QuasaLin.ArbDBCheckBox();
            this.pageOptions = new SolveRix.ArbMultiPanelPage();
            this.gridItems = new DorleVel.AccountGrid();
            this.clmAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelCardInput.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupCurrentBalance.SuspendLayout();
            this.groupEstimatedBudget.SuspendLayout();
            this.multiPanel.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.groupCurrency.SuspendLayout();
            this.pageOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(13, 32);
            this.editCode.Size = new System.Drawing.Size(245, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Controls.Add(this.multiPanel);
            this.panelCardInput.Size = new System.Drawing.Size(581, 548);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.multiPanel, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(296, 113);
            this.editNotes.Size = new System.Drawing.Size(270, 20);
            this.editNotes.TabIndex = 8;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(13, 139);
            this.checkIsView.Size = new System.Drawing.Size(553, 17);
            this.checkIsView.TabIndex = 9;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(527, 377);
            this.editOrd.Size = new System.Drawing.Size(39, 20);
            this.editOrd.TabIndex = 3;
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(296, 72);
            this.editLatinName.Size = new System.Drawing.Size(270, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(14, 72);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(296, 12);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "Accounts";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventGetRowBefore += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRowBefore);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            this.qry.OnSmartInputAfter += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnSmartInputAfter);
            // 
            // editParent
            // 
            this.editParent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParent.FieldCode = "Code";
            this.editParent.FieldData = "ParentGUID";
            this.editParent.FieldGUID = "GUID";
            this.editParent.FieldLatinName = "LatinName";
            this.editParent.FieldName = "Name";
            this.editParent.FieldNumber = "Number";
            this.editParent.IsLabel = true;
            this.editParent.IsMenuAcc = true;
            this.editParent.IsSaveDefault = true;
            this.editParent.IsSmartInput = true;
            this.editParent.IsSmartSearch = true;
            this.editParent.Location = new System.Drawing.Point(14, 30);
            this.editParent.MaxLength = 255;
            this.editParent.Name = "editParent";
            this.editParent.Qry = this.qry;
            this.editParent.Size = new System.Drawing.Size(266, 20);
            this.editParent.TabIndex = 0;
            this.editParent.TableName = "Accounts";
            this.editParent.TitleLabel = "Master Account";
            this.editParent.Where = " IsView = 1 ";
            this.editParent.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.comboParent_OnSelectedIndexChanged);
            // 
            // editFinal
            // 
            this.editFinal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editFinal.FieldCode = "Code";
            this.editFinal.FieldData = "FinalGUID";
            this.editFinal.FieldGUID = "GUID";
            this.editFinal.FieldLatinName = "LatinName";
            this.editFinal.FieldName = "Name";
            this.editFinal.FieldNumber = "Number";
            this.editFinal.IsLabel = true;
            this.editFinal.IsMenuAcc = true;
            this.editFinal.IsSaveDefault = true;
            this.editFinal.IsSmartInput = true;
            this.editFinal.Location = new System.Drawing.Point(14, 73);
            this.editFinal.MaxLength = 255;
            this.editFinal.Name = "editFinal";
            this.editFinal.Qry = this.qry;
            this.editFinal.Size = new System.Drawing.Size(266, 20);
            this.editFinal.TabIndex = 1;
            this.editFinal.TableName = "Accounts";
            this.editFinal.TitleLabel = "Final Account";
            this.editFinal.Where = "Type = 2";
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.BackColor = System.Drawing.Color.White;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.IsSmartInput = true;
            this.editType.Location = new System.Drawing.Point(14, 112);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(244, 21);
            this.editType.TabIndex = 3;
            this.editType.TitleLabel = "Type";
            this.editType.SelectedIndexChanged += new System.EventHandler(this.editType_SelectedIndexChanged);
            // 
            // radioCredit
            // 
            this.radioCredit.Location = new System.Drawing.Point(192, 20);
            this.radioCredit.Name = "radioCredit";
            this.radioCredit.Size = new System.Drawing.Size(68, 17);
            this.radioCredit.TabIndex = 110;
            this.radioCredit.TabStop = true;
            this.radioCredit.Text = "Credit";
            this.radioCredit.UseVisualStyleBackColor = true;
            // 
            // radioDebit
            // 
            this.radioDebit.Location = new System.Drawing.Point(113, 20);
            this.radioDebit.Name = "radioDebit";
            this.radioDebit.Size = new System.Drawing.Size(73, 17);
            this.radioDebit.TabIndex = 109;
            this.radioDebit.TabStop = true;
            this.radioDebit.Text = "Debit";
            this.radioDebit.UseVisualStyleBackColor = true;
            // 
            // radioDebitCredit
            // 
            this.radioDebitCredit.Checked = true;
            this.radioDebitCredit.Location = new System.Drawing.Point(19, 20);
            this.radioDebitCredit.Name = "radioDebitCredit";
            this.radioDebitCredit.Size = new System.Drawing.Size(88, 17);
            this.radioDebitCredit.TabIndex = 108;
            this.radioDebitCredit.TabStop = true;
            this.radioDebitCredit.Text = "Debit Credit";
            this.radioDebitCredit.UseVisualStyleBackColor = true;
            // 
            // editTypeBalance
            // 
            this.editTypeBalance.FieldData = "TypeBalance";
            this.editTypeBalance.IsSmartInput = true;
            this.editTypeBalance.Location = new System.Drawing.Point(244, 34);
            this.editTypeBalance.MaxLength = 255;
            this.editTypeBalance.Name = "editTypeBalance";
            this.editTypeBalance.Qry = this.qry;
            this.editTypeBalance.Size = new System.Drawing.Size(17, 20);
            this.editTypeBalance.TabIndex = 111;
            this.editTypeBalance.Text = "0";
            this.editTypeBalance.TitleLabel = "Nature of account";
            this.editTypeBalance.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editTypeBalance.Visible = false;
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
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.IsSmartInput = true;
            this.editCostCenter.IsSmartSearch = true;
            this.editCostCenter.Location = new System.Drawing.Point(15, 120);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Qry = this.qry;
            this.editCostCenter.Size = new System.Drawing.Size(265, 20);
            this.editCostCenter.TabIndex = 2;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkIsForceCostCenter
            // 
            this.checkIsForceCostCenter.FieldData = "IsForceCostCenter";
            this.checkIsForceCostCenter.IsSmartInput = true;
            this.checkIsForceCostCenter.Location = new System.Drawing.Point(15, 101);
            this.checkIsForceCostCenter.Name = "checkIsForceCostCenter";
            this.checkIsForceCostCenter.Qry = this.qry;
            this.checkIsForceCostCenter.Size = new System.Drawing.Size(265, 17);
            this.checkIsForceCostCenter.TabIndex = 6;
            this.checkIsForceCostCenter.Text = "Force Cost Center";
            this.checkIsForceCostCenter.UseVisualStyleBackColor = true;
            this.checkIsForceCostCenter.CheckedChanged += new System.EventHandler(this.checkIsForceCostCenter_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.editTypeBalance);
            this.groupBox1.Controls.Add(this.radioCredit);
            this.groupBox1.Controls.Add(this.radioDebitCredit);
            this.groupBox1.Controls.Add(this.radioDebit);
            this.groupBox1.Location = new System.Drawing.Point(14, 228);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(266, 60);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nature of account";
            // 
            // groupCurrentBalance
            // 
            this.groupCurrentBalance.Controls.Add(this.editDebit);
            this.groupCurrentBalance.Controls.Add(this.editCredit);
            this.groupCurrentBalance.Controls.Add(this.editBalance);
            this.groupCurrentBalance.Controls.Add(this.butBalance);
            this.groupCurrentBalance.Location = new System.Drawing.Point(303, 6);
            this.groupCurrentBalance.Name = "groupCurrentBalance";
            this.groupCurrentBalance.Size = new System.Drawing.Size(266, 140);
            this.groupCurrentBalance.TabIndex = 7;
            this.groupCurrentBalance.TabStop = false;
            this.groupCurrentBalance.Text = "Current balance";
            // 
            // editCredit
            // 
            this.editCredit.FieldData = "Credit";
            this.editCredit.IsCopyForm = false;
            this.editCredit.IsLabel = true;
            this.editCredit.IsNotInsert = true;
            this.editCredit.IsSmartInput = true;
            this.editCredit.Location = new System.Drawing.Point(142, 33);
            this.editCredit.MaxLength = 255;
            this.editCredit.Name = "editCredit";
            this.editCredit.ReadOnly = true;
            this.editCredit.Size = new System.Drawing.Size(112, 20);
            this.editCredit.TabIndex = 113;
            this.editCredit.Text = "0";
            this.editCredit.TitleLabel = "Credit";
            this.editCredit.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editDebit
            // 
            this.editDebit.FieldData = "Debit";
            this.editDebit.IsCopyForm = false;
            this.editDebit.IsLabel = true;
            this.editDebit.IsNotInsert = true;
            this.editDebit.IsSmartInput = true;
            this.editDebit.Location = new System.Drawing.Point(13, 33);
            this.editDebit.MaxLength = 255;
            this.editDebit.Name = "editDebit";
            this.editDebit.ReadOnly = true;
            this.editDebit.Size = new System.Drawing.Size(112, 20);
            this.editDebit.TabIndex = 112;
            this.editDebit.Text = "0";
            this.editDebit.TitleLabel = "Debit";
            this.editDebit.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editBalance
            // 
            this.editBalance.FieldData = "Balance";
            this.editBalance.IsCopyForm = false;
            this.editBalance.IsNotInsert = true;
            this.editBalance.Location = new System.Drawing.Point(13, 74);
            this.editBalance.MaxLength = 255;
            this.editBalance.Name = "editBalance";
            this.editBalance.ReadOnly = true;
            this.editBalance.Size = new System.Drawing.Size(241, 20);
            this.editBalance.TabIndex = 116;
            this.editBalance.Text = "0";
            this.editBalance.TitleLabel = "Balance";
            this.editBalance.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // butBalance
            // 
            this.butBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butBalance.ColorGradationTopForm = System.Drawing.Color.White;
            this.butBalance.ColorGradationTopTo = System.Drawing.Color.White;
            this.butBalance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butBalance.Location = new System.Drawing.Point(13, 101);
            this.butBalance.Name = "butBalance";
            this.butBalance.Size = new System.Drawing.Size(241, 27);
            this.butBalance.TabIndex = 118;
            this.butBalance.Text = "Balance reconciliation";
            this.butBalance.UseVisualStyleBackColor = true;
            this.butBalance.Click += new System.EventHandler(this.butBalance_Click);
            // 
            // groupEstimatedBudget
            // 
            this.groupEstimatedBudget.Controls.Add(this.editMaxBalance);
            this.groupEstimatedBudget.Controls.Add(this.editWarnBalance);
            this.groupEstimatedBudget.Controls.Add(this.radioCredit2);
            this.groupEstimatedBudget.Controls.Add(this.radioNone);
            this.groupEstimatedBudget.Controls.Add(this.radioDebit1);
            this.groupEstimatedBudget.Location = new System.Drawing.Point(15, 295);
            this.groupEstimatedBudget.Name = "groupEstimatedBudget";
            this.groupEstimatedBudget.Size = new System.Drawing.Size(266, 83);
            this.groupEstimatedBudget.TabIndex = 6;
            this.groupEstimatedBudget.TabStop = false;
            this.groupEstimatedBudget.Text = "Estimated budget";
            // 
            // editMaxBalance
            // 
            this.editMaxBalance.FieldData = "MaxBalance";
            this.editMaxBalance.Location = new System.Drawing.Point(13, 51);
            this.editMaxBalance.MaxLength = 255;
            this.editMaxBalance.Name = "editMaxBalance";
            this.editMaxBalance.Qry = this.qry;
            this.editMaxBalance.Size = new System.Drawing.Size(241, 20);
            this.editMaxBalance.TabIndex = 116;
            this.editMaxBalance.Text = "0";
            this.editMaxBalance.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editWarnBalance
            // 
            this.editWarnBalance.FieldData = "WarnBalance";
            this.editWarnBalance.Location = new System.Drawing.Point(232, 13);
            this.editWarnBalance.MaxLength = 255;
            this.editWarnBalance.Name = "editWarnBalance";
            this.editWarnBalance.Qry = this.qry;
            this.editWarnBalance.Size = new System.Drawing.Size(25, 20);
            this.editWarnBalance.TabIndex = 208;
            this.editWarnBalance.Text = "0";
            this.editWarnBalance.TitleLabel = "Debit";
            this.editWarnBalance.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editWarnBalance.Visible = false;
            // 
            // radioCredit2
            // 
            this.radioCredit2.Location = new System.Drawing.Point(186, 28);
            this.radioCredit2.Name = "radioCredit2";
            this.radioCredit2.Size = new System.Drawing.Size(68, 17);
            this.radioCredit2.TabIndex = 120;
            this.radioCredit2.TabStop = true;
            this.radioCredit2.Text = "Credit";
            this.radioCredit2.UseVisualStyleBackColor = true;
            this.radioCredit2.CheckedChanged += new System.EventHandler(this.radioNone_CheckedChanged);
            // 
            // radioNone
            // 
            this.radioNone.Checked = true;
            this.radioNone.Location = new System.Drawing.Point(13, 28);
            this.radioNone.Name = "radioNone";
            this.radioNone.Size = new System.Drawing.Size(76, 17);
            this.radioNone.TabIndex = 118;
            this.radioNone.TabStop = true;
            this.radioNone.Text = "None";
            this.radioNone.UseVisualStyleBackColor = true;
            this.radioNone.CheckedChanged += new System.EventHandler(this.radioNone_CheckedChanged);
            // 
            // radioDebit1
            // 
            this.radioDebit1.Location = new System.Drawing.Point(95, 28);
            this.radioDebit1.Name = "radioDebit1";
            this.radioDebit1.Size = new System.Drawing.Size(73, 17);
            this.radioDebit1.TabIndex = 119;
            this.radioDebit1.TabStop = true;
            this.radioDebit1.Text = "Debit";
            this.radioDebit1.UseVisualStyleBackColor = true;
            this.radioDebit1.CheckedChanged += new System.EventHandler(this.radioNone_CheckedChanged);
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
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
            this.editCurrency.Location = new System.Drawing.Point(13, 31);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Qry = this.qry;
            this.editCurrency.Size = new System.Drawing.Size(155, 21);
            this.editCurrency.TabIndex = 209;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            this.editCurrency.SelectedIndexChanged += new System.EventHandler(this.editCurrency_SelectedIndexChanged);
            // 
            // editCurrencyVal
            // 
            this.editCurrencyVal.DefaultValue = "1";
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.IsLabel = true;
            this.editCurrencyVal.IsSaveDefault = true;
            this.editCurrencyVal.Location = new System.Drawing.Point(186, 31);
            this.editCurrencyVal.MaxLength = 255;
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.Qry = this.qry;
            this.editCurrencyVal.Size = new System.Drawing.Size(68, 20);
            this.editCurrencyVal.TabIndex = 211;
            this.editCurrencyVal.Text = "1";
            this.editCurrencyVal.TitleLabel = "Tie";
            this.editCurrencyVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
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
            this.editTaxes.Location = new System.Drawing.Point(14, 159);
            this.editTaxes.MaxLength = 255;
            this.editTaxes.Name = "editTaxes";
            this.editTaxes.Qry = this.qry;
            this.editTaxes.Size = new System.Drawing.Size(266, 20);
            this.editTaxes.TabIndex = 3;
            this.editTaxes.TableName = "Taxes";
            this.editTaxes.TitleLabel = "VAT";
            // 
            // buttonCustomer
            // 
            this.buttonCustomer.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCustomer.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCustomer.Location = new System.Drawing.Point(303, 340);
            this.buttonCustomer.MenuTitle1 = "Change picture material";
            this.buttonCustomer.Name = "buttonCustomer";
            this.buttonCustomer.Size = new System.Drawing.Size(266, 30);
            this.buttonCustomer.TabIndex = 9;
            this.buttonCustomer.Text = "Customer/Supplier Card";
            this.buttonCustomer.UseVisualStyleBackColor = true;
            this.buttonCustomer.Click += new System.EventHandler(this.buttonCustomer_Click);
            // 
            // multiPanel
            // 
            this.multiPanel.Controls.Add(this.pageGeneral);
            this.multiPanel.Controls.Add(this.pageOptions);
            this.multiPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.multiPanel.Location = new System.Drawing.Point(0, 162);
            this.multiPanel.Name = "multiPanel";
            this.multiPanel.SelectedPage = this.pageGeneral;
            this.multiPanel.Size = new System.Drawing.Size(581, 386);
            this.multiPanel.TabIndex = 9;
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.editParent);
            this.pageGeneral.Controls.Add(this.editFinal);
            this.pageGeneral.Controls.Add(this.editTaxes);
            this.pageGeneral.Controls.Add(this.editTaxNumber);
            this.pageGeneral.Controls.Add(this.groupCurrency);
            this.pageGeneral.Controls.Add(this.groupBox1);
            this.pageGeneral.Controls.Add(this.groupCurrentBalance);
            this.pageGeneral.Controls.Add(this.editCostCenter);
            this.pageGeneral.Controls.Add(this.checkIsForceCostCenter);
            this.pageGeneral.Controls.Add(this.groupEstimatedBudget);
            this.pageGeneral.Controls.Add(this.buttonCustomer);
            this.pageGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageGeneral.Location = new System.Drawing.Point(0, 0);
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.pageGeneral.Size = new System.Drawing.Size(581, 386);
            this.pageGeneral.TabIndex = 0;
            this.pageGeneral.Text = "General";
            // 
            // editTaxNumber
            // 
            this.editTaxNumber.FieldData = "TaxNumber";
            this.editTaxNumber.IsLabel = true;
            this.editTaxNumber.IsSmartInput = true;
            this.editTaxNumber.Location = new System.Drawing.Point(14, 202);
            this.editTaxNumber.MaxLength = 255;
            this.editTaxNumber.Name = "editTaxNumber";
            this.editTaxNumber.Qry = this.qry;
            this.editTaxNumber.Size = new System.Drawing.Size(266, 20);
            this.editTaxNumber.TabIndex = 4;
            this.editTaxNumber.TitleLabel = "Tax number";
            // 
            // groupCurrency
            // 
            this.groupCurrency.Controls.Add(this.editCurrency);
            this.groupCurrency.Controls.Add(this.editUseTieID);
            this.groupCurrency.Controls.Add(this.editUseCurrencyID);
            this.groupCurrency.Controls.Add(this.editCurrencyVal);
            this.groupCurrency.Controls.Add(this.arbLabel1);
            this.groupCurrency.Controls.Add(this.checkUseTieDef);
            this.groupCurrency.Location = new System.Drawing.Point(303, 152);
            this.groupCurrency.Name = "groupCurrency";
            this.groupCurrency.Size = new System.Drawing.Size(266, 180);
            this.groupCurrency.TabIndex = 8;
            this.groupCurrency.TabStop = false;
            this.groupCurrency.Text = "Account Currency";
            // 
            // editUseTieID
            // 
            this.editUseTieID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUseTieID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUseTieID.BackColor = System.Drawing.Color.White;
            this.editUseTieID.ColorEnter = System.Drawing.Color.Azure;
            this.editUseTieID.ColorLeave = System.Drawing.Color.White;
            this.editUseTieID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editUseTieID.FieldData = "UseTieID";
            this.editUseTieID.FormattingEnabled = true;
            this.editUseTieID.IsLabel = true;
            this.editUseTieID.IsSaveDefault = true;
            this.editUseTieID.IsSmartInput = true;
            this.editUseTieID.Location = new System.Drawing.Point(13, 145);
            this.editUseTieID.Name = "editUseTieID";
            this.editUseTieID.Qry = this.qry;
            this.editUseTieID.Size = new System.Drawing.Size(241, 21);
            this.editUseTieID.TabIndex = 216;
            this.editUseTieID.TitleLabel = "Non use default tie";
            // 
            // editUseCurrencyID
            // 
            this.editUseCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUseCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUseCurrencyID.BackColor = System.Drawing.Color.White;
            this.editUseCurrencyID.ColorEnter = System.Drawing.Color.Azure;
            this.editUseCurrencyID.ColorLeave = System.Drawing.Color.White;
            this.editUseCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editUseCurrencyID.FieldData = "UseCurrencyID";
            this.editUseCurrencyID.FormattingEnabled = true;
            this.editUseCurrencyID.IsLabel = true;
            this.editUseCurrencyID.IsSaveDefault = true;
            this.editUseCurrencyID.IsSmartInput = true;
            this.editUseCurrencyID.Location = new System.Drawing.Point(13, 77);
            this.editUseCurrencyID.Name = "editUseCurrencyID";
            this.editUseCurrencyID.Qry = this.qry;
            this.editUseCurrencyID.Size = new System.Drawing.Size(241, 21);
            this.editUseCurrencyID.TabIndex = 215;
            this.editUseCurrencyID.TitleLabel = "Non use account currency";
            // 
            // arbLabel1
            // 
            this.arbLabel1.Location = new System.Drawing.Point(7, 148);
            this.arbLabel1.Name = "arbLabel1";
            this.arbLabel1.Size = new System.Drawing.Size(170, 13);
            this.arbLabel1.TabIndex = 214;
            // 
            // checkUseTieDef
            // 
            this.checkUseTieDef.FieldData = "IsUseTieDef";
            this.checkUseTieDef.IsSmartInput = true;
            this.checkUseTieDef.Location = new System.Drawing.Point(13, 107);
            this.checkUseTieDef.Name = "checkUseTieDef";
            this.checkUseTieDef.Qry = this.qry;
            this.checkUseTieDef.Size = new System.Drawing.Size(241, 17);
            this.checkUseTieDef.TabIndex = 213;
            this.checkUseTieDef.Text = "Use the default tie";
            this.checkUseTieDef.UseVisualStyleBackColor = true;
            this.checkUseTieDef.CheckedChanged += new System.EventHandler(this.checkUseTieDef_CheckedChanged);
            // 
            // pageOptions
            // 
            this.pageOptions.Controls.Add(this.gridItems);
            this.pageOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageOptions.Location = new System.Drawing.Point(0, 0);
            this.pageOptions.Name = "pageOptions";
            this.pageOptions.Padding = new System.Windows.Forms.Padding(3);
            this.pageOptions.Size = new System.Drawing.Size(581, 386);
            this.pageOptions.TabIndex = 1;
            this.pageOptions.Text = "Options";
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmAccount,
            this.clmFactor});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(3, 3);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(575, 380);
            this.gridItems.TabIndex = 117;
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            // 
            // clmAccount
            // 
            this.clmAccount.HeaderText = "Account";
            this.clmAccount.Name = "clmAccount";
            this.clmAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAccount.Width = 350;
            // 
            // clmFactor
            // 
            this.clmFactor.HeaderText = "Division Factor";
            this.clmFactor.Name = "clmFactor";
            this.clmFactor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmFactor.Width = 175;
            // 
            // frmCardAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 593);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardAccounts";
            this.RegVersion = 4;
            this.Text = "Accounts card";
            this.Shown += new System.EventHandler(this.FormCardAccounts_Shown);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupCurrentBalance.ResumeLayout(false);
            this.groupCurrentBalance.PerformLayout();
            this.groupEstimatedBudget.ResumeLayout(false);
            this.groupEstimatedBudget.PerformLayout();
            this.multiPanel.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageGeneral.PerformLayout();
            this.groupCurrency.ResumeLayout(false);
            this.groupCurrency.PerformLayout();
            this.pageOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
