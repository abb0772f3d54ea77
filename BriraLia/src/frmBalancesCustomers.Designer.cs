namespace BriraLia {
    public class frmBalancesCustomers : DorleVel.ArbPluginFormReport {
        private DorleVel.EditorEdit editEditor;
        private DorleVel.AccountsEdit editAccounts;
        public QuasaLin.ArbDBCheckBox checkEmptyAccounts;
        private DorleVel.CurrencyBox editCurrency;
        private DorleVel.CustomersEdit editCustomers;
        public QuasaLin.ArbDBTextBox editDaysDelay;
        private DorleVel.CostCenterEdit editCostCenter;
        public QuasaLin.ArbDBCheckBox checkReconciliation;
        public QuasaLin.ArbDBCheckBox checkShowSuppliers;
        public QuasaLin.ArbDBComboBox editDisplayType;
        private SolveRix.ArbGroupBox groupCost;
        private SolveRix.ArbRadioButton radioAccounts;
        private SolveRix.ArbRadioButton radioBonds;
        private System.ComponentModel.IContainer components = null;

        public frmBalancesCustomers() {
            InitializeComponent();
        }

        protected override void loadForm() {
            RegName = "balances_customers";
            startSetting();
            base.loadForm();
            editCurrency.execute(con, true);
            editAccounts.executeAssembly(con);
            editCustomers.execute(con);
            editEditor.execute(con);
            editCostCenter.execute(con);
            reloadDaysDelay();
            fullType();
        }

        private void fullType() {
            QuasaLin.ArbDBClass.DBRow row = new QuasaLin.ArbDBClass.DBRow();
            row.NameValue = getLang("None");
            row.NameShow = row.NameValue;
            row.Number = 0;
            editDisplayType.Items.Add(row);

            row = new QuasaLin.ArbDBClass.DBRow();
            row.NameValue = getLang("Debit");
            row.NameShow = row.NameValue;
            row.Number = 1;
            editDisplayType.Items.Add(row);

            row = new QuasaLin.ArbDBClass.DBRow();
            row.NameValue = getLang("Credit");
            row.NameShow = row.NameValue;
            row.Number = 2;
            editDisplayType.Items.Add(row);
            editDisplayType.setNumber(0);
        }

        private void FormLedgerReport_Shown(object sender, System.EventArgs e) {
            bool isGUID = !GuidValue.Equals("00000000-0000-0000-0000-000000000000");
            if (isGUID) {
                editAccounts.GuidValue = GuidValue;
            }
        }

        public void startSetting() {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1.5, "AccCode", "Code").isView = false;
            listView.addColumnStr(1.5, "AccName", "Customer");
            listView.addColumnPrice(1, "FinancialArrears", "Financial arrears");
            listView.addColumnPrice(1, "FinancialDebit", "Financial debit");
            listView.addColumnPrice(1, "CurrentBalance", "Current balance");
            listView.addColumnPrice(1, "PreviousDebit", "Previous balance debtor").isView = false;
            listView.addColumnPrice(1, "PreviousCredit", "Previous balance creditor").isView = false;
            listView.addColumnPrice(1, "PeriodDebit", "Period balance debtor").isView = false;
            listView.addColumnPrice(1, "PeriodCredit", "Period balance creditor").isView = false;
            listView.addColumnPrice(1, "LastDebit", "Last balance debtor").isView = false;
            listView.addColumnPrice(1, "LastCredit", "Last balance creditor").isView = false;
            listView.addColumnPrice(1, "TotalDebit", "Total debtor").isView = false;
            listView.addColumnPrice(1, "TotalCredit", "Total creditor").isView = false;
            listView.addColumnStr(1, "PhoneCust", "Phone").isView = false;
            listView.addColumnStr(1, "MobileCust", "Mobile").isView = false;
            listView.addColumnStr(1, "AddressCust", "Address").isView = false;
            listView.addColumnStr(1, "TaxNumberCust", "Tax Number").isView = false;
            listView.addColumnStr(1, "CommercialRegistryCust", "Commercial Registry").isView = false;
            listView.addColumnStr(1, "CustomizeField1Cust", "Customize field 1").isView = false;
            listView.addColumnStr(1, "CustomizeField2Cust", "Customize field 2").isView = false;
            listView.addColumnStr(1, "CustomizeField3Cust", "Customize field 3").isView = false;
            bool isActive = SolveRix.ArbGlobal.frmMain.isActiveDistribution();
            if (isActive) {
                listView.addColumnStr(1, "UserName", "Distributor").isView = false;
            } else {
                listView.addColumnStr(1, "UserName", "Invoice Editor").isView = false;
            }
            listView.addColumnAcc("AccGUID");
            listView.addColumnCust("CustGUID");
            listView.startColTotal();
            listView.addTotalPrice(1, "FinancialArrearsAll", "FinancialArrears", "Financial arrears");
            listView.addTotalPrice(1, "FinancialDebitAll", "FinancialDebit", "Financial debit");
            listView.addTotalPrice(1, "CurrentBalanceAll", "CurrentBalance", "Current balance");
            listView.addTotalPrice(1, "PreviousDebitAll", "PreviousDebit", "Previous balance debtor");
            listView.addTotalPrice(1, "PreviousCreditAll", "PreviousCredit", "Previous balance creditor");
            listView.addTotalPrice(1, "PeriodDebitAll", "PeriodDebit", "Period balance debtor");
            listView.addTotalPrice(1, "PeriodCreditAll", "PeriodCredit", "Period balance creditor");
            listView.addTotalPrice(1, "LastDebitAll", "LastDebit", "Last balance debtor");
            listView.addTotalPrice(1, "LastCreditAll", "LastCredit", "Last balance creditor");
            listView.addTotalPrice(1, "TotalDebitAll", "TotalDebit", "Total debtor");
            listView.addTotalPrice(1, "TotalCreditAll", "TotalCredit", "Total creditor");
            listView.reloadBox("BalancesCustomersReport");
            listView.setBold("CurrentBalance", true);
        }

        private void editDaysDelay_TextChanged(object sender, System.EventArgs e) {
            reloadDaysDelay();
        }

        private void reloadDaysDelay() {
            try {
                int daysDelay = editDaysDelay.getInt();
                bool isDays = daysDelay != 0;
                if (isDays) {
                    pickerBegin.Value = pickerEnd.Value.AddDays(daysDelay * -1);
                }
            }
            catch (System.Exception e) {
                SolveRix.ArbGlobal.addError("BriraLia464", e);
            }
        }

        private void pickerEnd_ValueChanged(object sender, System.EventArgs e) {
            reloadDaysDelay();
        }

        protected override void previewReport() {
            Sql = "EXECUTE proBalancesCustomersReport " +
            QuasaLin.ArbDBConvert.quotedDate(pickerBegin.Value);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editAccounts.getReportGUID());
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editCustomers.GuidValue);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(true);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkEmptyAccounts.Checked);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editCurrency.getGUID());
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editEditor.GuidValue);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(IsLatin);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkReconciliation.Checked);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkShowSuppliers.Checked);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
            Sql += ", " + QuasaLin.ArbDBConvert.quotedInt32(editDisplayType.getNumber());
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(radioAccounts.Checked);
            TitleReport = "Balances Customers";
            FileName = "BalancesCustomersReport";
            base.previewReport();
        }

        private void editAccounts_OnSelectedIndexChanged(object sender, System.EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB) {
            try {
                string holdString1 = editAccounts.getHold();
                bool isGUID = !holdString1.Equals("00000000-0000-0000-0000-000000000000") && !holdString1.Equals("");
                if (isGUID) {
                    editCurrency.setGUID(holdString1);
                }
            }
            catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("BriraLia0001", ex);
            }
        }

        public override void setFocusReport() {
            editCustomers.Focus();
        }

        private void listView_SelectedIndexChanged(object sender, System.EventArgs e) {

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.editEditor = new DorleVel.EditorEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.checkEmptyAccounts = new QuasaLin.ArbDBCheckBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editDaysDelay = new QuasaLin.ArbDBTextBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.checkReconciliation = new QuasaLin.ArbDBCheckBox();
            this.checkShowSuppliers = new QuasaLin.ArbDBCheckBox();
            this.editDisplayType = new QuasaLin.ArbDBComboBox();
            this.groupCost = new SolveRix.ArbGroupBox();
            this.radioAccounts = new SolveRix.ArbRadioButton();
            this.radioBonds = new SolveRix.ArbRadioButton();
            this.panelReport.SuspendLayout();
            this.groupCost.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editDisplayType);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editDaysDelay);
            this.panelReport.Controls.Add(this.groupCost);
            this.panelReport.Controls.Add(this.checkShowSuppliers);
            this.panelReport.Controls.Add(this.checkReconciliation);
            this.panelReport.Controls.Add(this.checkEmptyAccounts);
            this.panelReport.Size = new System.Drawing.Size(642, 383);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.checkReconciliation, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowSuppliers, 0);
            this.panelReport.Controls.SetChildIndex(this.groupCost, 0);
            this.panelReport.Controls.SetChildIndex(this.editDaysDelay, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editDisplayType, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(204, 259);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(221, 255);
            this.pickerEnd.Size = new System.Drawing.Size(179, 20);
            this.pickerEnd.TabIndex = 8;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            this.pickerEnd.ValueChanged += new System.EventHandler(this.pickerEnd_ValueChanged);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 255);
            this.pickerBegin.Size = new System.Drawing.Size(181, 20);
            this.pickerBegin.TabIndex = 7;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(499, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "Distribution";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.Location = new System.Drawing.Point(25, 210);
            this.editEditor.MaxLength = 255;
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(182, 20);
            this.editEditor.TabIndex = 5;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            this.editEditor.Where = "IsDistribution = 1";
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
            this.editAccounts.IndexReport = 1;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.Location = new System.Drawing.Point(25, 75);
            this.editAccounts.MaxLength = 255;
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 1;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccounts_OnSelectedIndexChanged);
            // 
            // checkEmptyAccounts
            // 
            this.checkEmptyAccounts.DefaultValue = true;
            this.checkEmptyAccounts.FieldData = "IsView";
            this.checkEmptyAccounts.IsReg = true;
            this.checkEmptyAccounts.Location = new System.Drawing.Point(25, 299);
            this.checkEmptyAccounts.Name = "checkEmptyAccounts";
            this.checkEmptyAccounts.Size = new System.Drawing.Size(375, 17);
            this.checkEmptyAccounts.TabIndex = 9;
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
            this.editCurrency.FieldData = "Currency";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "CurrencyVal";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(218, 165);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(182, 21);
            this.editCurrency.TabIndex = 4;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "Customer";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "Email";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.IndexReport = 0;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 30);
            this.editCustomers.MaxLength = 255;
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(375, 20);
            this.editCustomers.TabIndex = 0;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // editDaysDelay
            // 
            this.editDaysDelay.FieldData = "Notes";
            this.editDaysDelay.IsLabel = true;
            this.editDaysDelay.IsReg = true;
            this.editDaysDelay.Location = new System.Drawing.Point(222, 210);
            this.editDaysDelay.MaxLength = 255;
            this.editDaysDelay.Name = "editDaysDelay";
            this.editDaysDelay.Size = new System.Drawing.Size(178, 20);
            this.editDaysDelay.TabIndex = 6;
            this.editDaysDelay.Text = "45";
            this.editDaysDelay.TitleLabel = "Days delay";
            this.editDaysDelay.TextChanged += new System.EventHandler(this.editDaysDelay_TextChanged);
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
            this.editCostCenter.Location = new System.Drawing.Point(24, 165);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(179, 20);
            this.editCostCenter.TabIndex = 3;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkReconciliation
            // 
            this.checkReconciliation.FieldData = "IsView";
            this.checkReconciliation.IsReg = true;
            this.checkReconciliation.Location = new System.Drawing.Point(25, 345);
            this.checkReconciliation.Name = "checkReconciliation";
            this.checkReconciliation.Size = new System.Drawing.Size(375, 17);
            this.checkReconciliation.TabIndex = 11;
            this.checkReconciliation.Text = "Since Last Reconciliation";
            this.checkReconciliation.UseVisualStyleBackColor = true;
            // 
            // checkShowSuppliers
            // 
            this.checkShowSuppliers.Checked = true;
            this.checkShowSuppliers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowSuppliers.DefaultValue = true;
            this.checkShowSuppliers.FieldData = "IsView";
            this.checkShowSuppliers.IsReg = true;
            this.checkShowSuppliers.Location = new System.Drawing.Point(25, 323);
            this.checkShowSuppliers.Name = "checkShowSuppliers";
            this.checkShowSuppliers.Size = new System.Drawing.Size(375, 17);
            this.checkShowSuppliers.TabIndex = 10;
            this.checkShowSuppliers.Text = "Show suppliers";
            this.checkShowSuppliers.UseVisualStyleBackColor = true;
            // 
            // editDisplayType
            // 
            this.editDisplayType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDisplayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDisplayType.ColorEnter = System.Drawing.Color.Azure;
            this.editDisplayType.ColorLeave = System.Drawing.Color.White;
            this.editDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDisplayType.FieldData = "Type";
            this.editDisplayType.FormattingEnabled = true;
            this.editDisplayType.IsLabel = true;
            this.editDisplayType.IsSaveDefault = true;
            this.editDisplayType.IsSmartInput = true;
            this.editDisplayType.Location = new System.Drawing.Point(25, 120);
            this.editDisplayType.Name = "editDisplayType";
            this.editDisplayType.Size = new System.Drawing.Size(375, 21);
            this.editDisplayType.TabIndex = 2;
            this.editDisplayType.TitleLabel = "Display type";
            // 
            // groupCost
            // 
            this.groupCost.Controls.Add(this.radioAccounts);
            this.groupCost.Controls.Add(this.radioBonds);
            this.groupCost.Location = new System.Drawing.Point(420, 299);
            this.groupCost.Name = "groupCost";
            this.groupCost.Size = new System.Drawing.Size(204, 66);
            this.groupCost.TabIndex = 210;
            this.groupCost.TabStop = false;
            this.groupCost.Text = "Cost Center";
            // 
            // radioAccounts
            // 
            this.radioAccounts.IsReg = true;
            this.radioAccounts.Location = new System.Drawing.Point(112, 23);
            this.radioAccounts.Name = "radioAccounts";
            this.radioAccounts.Size = new System.Drawing.Size(77, 24);
            this.radioAccounts.TabIndex = 1;
            this.radioAccounts.Text = "Accounts";
            this.radioAccounts.UseVisualStyleBackColor = true;
            // 
            // radioBonds
            // 
            this.radioBonds.Checked = true;
            this.radioBonds.IsReg = true;
            this.radioBonds.Location = new System.Drawing.Point(17, 23);
            this.radioBonds.Name = "radioBonds";
            this.radioBonds.Size = new System.Drawing.Size(77, 24);
            this.radioBonds.TabIndex = 0;
            this.radioBonds.TabStop = true;
            this.radioBonds.Text = "Bonds";
            this.radioBonds.UseVisualStyleBackColor = true;
            // 
            // frmBalancesCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 428);
            this.Items = "BalancesCustomersReport\r\nBalancesCustomersReport_ar\r\nBalancesCustomersReport_ar_" +
    "tp\r\n";
            this.Name = "frmBalancesCustomers";
            this.RegVersion = 5;
            this.Text = "Balances Customers";
            this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.groupCost.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
