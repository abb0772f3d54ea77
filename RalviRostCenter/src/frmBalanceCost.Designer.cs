namespace RalviRostCenter
{
    partial class frmBalanceCost
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.checkChildAccounts = new QuasaLin.ArbDBCheckBox();
            this.checkMainAccounts = new QuasaLin.ArbDBCheckBox();
            this.checkEmptyAccounts = new QuasaLin.ArbDBCheckBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.checkShowTotal = new QuasaLin.ArbDBCheckBox();
            this.checkPreviousBalance = new QuasaLin.ArbDBCheckBox();
            this.checkShowCustomersSuppliers = new QuasaLin.ArbDBCheckBox();
            this.listViewOption = new QuasaLin.ArbDBCheckedListBox();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.listViewOption);
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.checkShowCustomersSuppliers);
            this.panelReport.Controls.Add(this.checkPreviousBalance);
            this.panelReport.Controls.Add(this.checkShowTotal);
            this.panelReport.Controls.Add(this.checkEmptyAccounts);
            this.panelReport.Controls.Add(this.checkMainAccounts);
            this.panelReport.Controls.Add(this.checkChildAccounts);
            this.panelReport.Size = new System.Drawing.Size(663, 394);
            this.panelReport.Controls.SetChildIndex(this.checkChildAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.checkMainAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowTotal, 0);
            this.panelReport.Controls.SetChildIndex(this.checkPreviousBalance, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowCustomersSuppliers, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.listViewOption, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(628, 13);
            this.listView.Size = new System.Drawing.Size(36, 304);
            this.listView.Visible = false;
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 210);
            this.pickerEnd.TabIndex = 5;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 210);
            this.pickerBegin.TabIndex = 4;
            this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(520, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            this.butPreviewLatin.Click += new System.EventHandler(this.butPreviewLatin_Click);
            // 
            // editUsers
            // 
            this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldData = "User";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsReg = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(25, 165);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
            this.editUsers.TabIndex = 3;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "Account";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldHold = "CurrencyGUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IndexReport = 0;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.IsWatermarkTextAuto = true;
            this.editAccounts.Location = new System.Drawing.Point(25, 30);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 0;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.WatermarkText = "Detailed";
            this.editAccounts.Where = " IsView = 1 ";
            this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccounts_OnSelectedIndexChanged);
            // 
            // checkChildAccounts
            // 
            this.checkChildAccounts.Checked = true;
            this.checkChildAccounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkChildAccounts.DefaultValue = true;
            this.checkChildAccounts.FieldData = "IsView";
            this.checkChildAccounts.IsReg = true;
            this.checkChildAccounts.Location = new System.Drawing.Point(25, 261);
            this.checkChildAccounts.Name = "checkChildAccounts";
            this.checkChildAccounts.Size = new System.Drawing.Size(375, 17);
            this.checkChildAccounts.TabIndex = 6;
            this.checkChildAccounts.Text = "Show child accounts";
            this.checkChildAccounts.UseVisualStyleBackColor = true;
            // 
            // checkMainAccounts
            // 
            this.checkMainAccounts.Checked = true;
            this.checkMainAccounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMainAccounts.DefaultValue = true;
            this.checkMainAccounts.FieldData = "IsView";
            this.checkMainAccounts.IsReg = true;
            this.checkMainAccounts.Location = new System.Drawing.Point(25, 284);
            this.checkMainAccounts.Name = "checkMainAccounts";
            this.checkMainAccounts.Size = new System.Drawing.Size(375, 17);
            this.checkMainAccounts.TabIndex = 7;
            this.checkMainAccounts.Text = "Show main accounts";
            this.checkMainAccounts.UseVisualStyleBackColor = true;
            // 
            // checkEmptyAccounts
            // 
            this.checkEmptyAccounts.DefaultValue = true;
            this.checkEmptyAccounts.FieldData = "IsView";
            this.checkEmptyAccounts.IsReg = true;
            this.checkEmptyAccounts.Location = new System.Drawing.Point(25, 307);
            this.checkEmptyAccounts.Name = "checkEmptyAccounts";
            this.checkEmptyAccounts.Size = new System.Drawing.Size(375, 17);
            this.checkEmptyAccounts.TabIndex = 8;
            this.checkEmptyAccounts.Text = "Show empty accounts";
            this.checkEmptyAccounts.UseVisualStyleBackColor = true;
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
            this.editCurrency.FieldHold = "CurrencyVal";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(25, 120);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 2;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "Cost";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.IsReg = true;
            this.editCostCenter.Location = new System.Drawing.Point(25, 75);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 1;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkShowTotal
            // 
            this.checkShowTotal.DefaultValue = true;
            this.checkShowTotal.FieldData = "IsView";
            this.checkShowTotal.IsReg = true;
            this.checkShowTotal.Location = new System.Drawing.Point(25, 330);
            this.checkShowTotal.Name = "checkShowTotal";
            this.checkShowTotal.Size = new System.Drawing.Size(375, 17);
            this.checkShowTotal.TabIndex = 9;
            this.checkShowTotal.Text = "Show totals";
            this.checkShowTotal.UseVisualStyleBackColor = true;
            // 
            // checkPreviousBalance
            // 
            this.checkPreviousBalance.Checked = true;
            this.checkPreviousBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPreviousBalance.FieldData = "IsView";
            this.checkPreviousBalance.IsReg = true;
            this.checkPreviousBalance.Location = new System.Drawing.Point(25, 238);
            this.checkPreviousBalance.Name = "checkPreviousBalance";
            this.checkPreviousBalance.Size = new System.Drawing.Size(375, 17);
            this.checkPreviousBalance.TabIndex = 101;
            this.checkPreviousBalance.Text = "Show previous balance";
            this.checkPreviousBalance.UseVisualStyleBackColor = true;
            // 
            // checkShowCustomersSuppliers
            // 
            this.checkShowCustomersSuppliers.Checked = true;
            this.checkShowCustomersSuppliers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowCustomersSuppliers.DefaultValue = true;
            this.checkShowCustomersSuppliers.FieldData = "IsView";
            this.checkShowCustomersSuppliers.IsReg = true;
            this.checkShowCustomersSuppliers.Location = new System.Drawing.Point(25, 353);
            this.checkShowCustomersSuppliers.Name = "checkShowCustomersSuppliers";
            this.checkShowCustomersSuppliers.Size = new System.Drawing.Size(375, 17);
            this.checkShowCustomersSuppliers.TabIndex = 10;
            this.checkShowCustomersSuppliers.Text = "Show customers and suppliers";
            this.checkShowCustomersSuppliers.UseVisualStyleBackColor = true;
            // 
            // listViewOption
            // 
            this.listViewOption.FormattingEnabled = true;
            this.listViewOption.GuidValue = "";
            this.listViewOption.IsLabel = true;
            this.listViewOption.IsReg = true;
            this.listViewOption.Location = new System.Drawing.Point(420, 30);
            this.listViewOption.Name = "listViewOption";
            this.listViewOption.RegName = "listBox1";
            this.listViewOption.Size = new System.Drawing.Size(225, 79);
            this.listViewOption.TabIndex = 148;
            this.listViewOption.TitleLabel = "View option";
            // 
            // listSourceReport
            // 
            this.listSourceReport.FieldCode = "Code";
            this.listSourceReport.FieldGUID = "GUID";
            this.listSourceReport.FieldName = "Name";
            this.listSourceReport.FieldNumber = "Number";
            this.listSourceReport.FormattingEnabled = true;
            this.listSourceReport.GuidValue = "";
            this.listSourceReport.IsLabel = true;
            this.listSourceReport.IsReg = true;
            this.listSourceReport.IsShowCode = false;
            this.listSourceReport.Location = new System.Drawing.Point(420, 133);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listSourceReport";
            this.listSourceReport.Size = new System.Drawing.Size(225, 244);
            this.listSourceReport.TabIndex = 220;
            this.listSourceReport.TitleLabel = "Report sources";
            // 
            // frmBalanceCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 439);
            this.IsStretchColumns = false;
            this.Name = "frmBalanceCost";
            this.RegVersion = 3;
            this.Text = "Cost center Balance";
            this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }

        private DorleVel.UsersEdit editUsers;
        private DorleVel.AccountsEdit editAccounts;
        public QuasaLin.ArbDBCheckBox checkEmptyAccounts;
        public QuasaLin.ArbDBCheckBox checkMainAccounts;
        public QuasaLin.ArbDBCheckBox checkChildAccounts;
        private DorleVel.CurrencyBox editCurrency;
        private DorleVel.CostCenterEdit editCostCenter;
        public QuasaLin.ArbDBCheckBox checkShowTotal;
        public QuasaLin.ArbDBCheckBox checkPreviousBalance;
        public QuasaLin.ArbDBCheckBox checkShowCustomersSuppliers;
        private QuasaLin.ArbDBCheckedListBox listViewOption;
        public DorleVel.SourcePatternsList listSourceReport;
    }
}
