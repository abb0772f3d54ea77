namespace BriraLia
{
    partial class frmCustomerAccountStatement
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.checkPreviousBalance = new QuasaLin.ArbDBCheckBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editOrder = new QuasaLin.ArbDBComboBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.checkReconciliation = new QuasaLin.ArbDBCheckBox();
            this.checkDetailsMats = new QuasaLin.ArbDBCheckBox();
            this.checkOnlyCustomers = new QuasaLin.ArbDBCheckBox();
            this.editPayment = new DorleVel.PaymentBox();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.checkLinkingBonds = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editOrder);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editPayment);
            this.panelReport.Controls.Add(this.checkLinkingBonds);
            this.panelReport.Controls.Add(this.checkOnlyCustomers);
            this.panelReport.Controls.Add(this.checkDetailsMats);
            this.panelReport.Controls.Add(this.checkReconciliation);
            this.panelReport.Controls.Add(this.checkPreviousBalance);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(667, 455);
            this.panelReport.Controls.SetChildIndex(this.checkPreviousBalance, 0);
            this.panelReport.Controls.SetChildIndex(this.checkReconciliation, 0);
            this.panelReport.Controls.SetChildIndex(this.checkDetailsMats, 0);
            this.panelReport.Controls.SetChildIndex(this.checkOnlyCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.checkLinkingBonds, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editOrder, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView.Size = new System.Drawing.Size(225, 229);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(220, 300);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.Size = new System.Drawing.Size(180, 20);
            this.pickerEnd.TabIndex = 11;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 300);
            this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerBegin.TabIndex = 10;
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
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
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
            this.editUsers.Location = new System.Drawing.Point(25, 255);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(180, 20);
            this.editUsers.TabIndex = 8;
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
            this.editAccounts.IndexReport = 1;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.Location = new System.Drawing.Point(25, 75);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 1;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccounts_OnSelectedIndexChanged);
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
            this.editCustomers.IsReg = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 30);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(375, 20);
            this.editCustomers.TabIndex = 0;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // editGroups
            // 
            this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "Group";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IndexReport = 3;
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsReg = true;
            this.editGroups.Location = new System.Drawing.Point(25, 165);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(180, 20);
            this.editGroups.TabIndex = 4;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldData = "Material";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IndexReport = 4;
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.IsReg = true;
            this.editMaterials.Location = new System.Drawing.Point(220, 165);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(180, 20);
            this.editMaterials.TabIndex = 5;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            // 
            // checkPreviousBalance
            // 
            this.checkPreviousBalance.Checked = true;
            this.checkPreviousBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPreviousBalance.FieldData = "IsView";
            this.checkPreviousBalance.IsReg = true;
            this.checkPreviousBalance.Location = new System.Drawing.Point(26, 359);
            this.checkPreviousBalance.Name = "checkPreviousBalance";
            this.checkPreviousBalance.Size = new System.Drawing.Size(374, 17);
            this.checkPreviousBalance.TabIndex = 13;
            this.checkPreviousBalance.Text = "Show previous balance";
            this.checkPreviousBalance.UseVisualStyleBackColor = true;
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
            this.editCurrency.Location = new System.Drawing.Point(25, 210);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(180, 21);
            this.editCurrency.TabIndex = 6;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // editOrder
            // 
            this.editOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editOrder.ColorEnter = System.Drawing.Color.Azure;
            this.editOrder.ColorLeave = System.Drawing.Color.White;
            this.editOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editOrder.FieldData = "Type";
            this.editOrder.FormattingEnabled = true;
            this.editOrder.IsLabel = true;
            this.editOrder.IsReg = true;
            this.editOrder.IsSaveDefault = true;
            this.editOrder.Location = new System.Drawing.Point(220, 210);
            this.editOrder.Name = "editOrder";
            this.editOrder.Size = new System.Drawing.Size(180, 21);
            this.editOrder.TabIndex = 7;
            this.editOrder.TitleLabel = "Order";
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
            this.editCostCenter.IndexReport = 2;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(25, 120);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 3;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkReconciliation
            // 
            this.checkReconciliation.FieldData = "IsView";
            this.checkReconciliation.IsReg = true;
            this.checkReconciliation.Location = new System.Drawing.Point(26, 382);
            this.checkReconciliation.Name = "checkReconciliation";
            this.checkReconciliation.Size = new System.Drawing.Size(374, 17);
            this.checkReconciliation.TabIndex = 14;
            this.checkReconciliation.Text = "Since Last Reconciliation";
            this.checkReconciliation.UseVisualStyleBackColor = true;
            // 
            // checkDetailsMats
            // 
            this.checkDetailsMats.Checked = true;
            this.checkDetailsMats.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDetailsMats.FieldData = "IsView";
            this.checkDetailsMats.IsReg = true;
            this.checkDetailsMats.Location = new System.Drawing.Point(26, 335);
            this.checkDetailsMats.Name = "checkDetailsMats";
            this.checkDetailsMats.Size = new System.Drawing.Size(374, 17);
            this.checkDetailsMats.TabIndex = 12;
            this.checkDetailsMats.Text = "Show details of materials";
            this.checkDetailsMats.UseVisualStyleBackColor = true;
            this.checkDetailsMats.CheckedChanged += new System.EventHandler(this.checkDetailsMats_CheckedChanged);
            // 
            // checkOnlyCustomers
            // 
            this.checkOnlyCustomers.Checked = true;
            this.checkOnlyCustomers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkOnlyCustomers.FieldData = "IsView";
            this.checkOnlyCustomers.IsReg = true;
            this.checkOnlyCustomers.Location = new System.Drawing.Point(26, 405);
            this.checkOnlyCustomers.Name = "checkOnlyCustomers";
            this.checkOnlyCustomers.Size = new System.Drawing.Size(374, 17);
            this.checkOnlyCustomers.TabIndex = 14;
            this.checkOnlyCustomers.Text = "Show only customers and suppliers";
            this.checkOnlyCustomers.UseVisualStyleBackColor = true;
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
            this.editPayment.IsLabel = true;
            this.editPayment.IsReg = true;
            this.editPayment.Location = new System.Drawing.Point(223, 255);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(177, 21);
            this.editPayment.TabIndex = 9;
            this.editPayment.TitleLabel = "Payment";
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
            this.listSourceReport.IsReportBondPos = false;
            this.listSourceReport.IsReportPos = false;
            this.listSourceReport.IsShowCode = false;
            this.listSourceReport.Location = new System.Drawing.Point(420, 283);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listSourceReport";
            this.listSourceReport.Size = new System.Drawing.Size(225, 154);
            this.listSourceReport.TabIndex = 219;
            this.listSourceReport.TitleLabel = "Report sources";
            // 
            // checkLinkingBonds
            // 
            this.checkLinkingBonds.Checked = true;
            this.checkLinkingBonds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkLinkingBonds.FieldData = "IsView";
            this.checkLinkingBonds.IsReg = true;
            this.checkLinkingBonds.Location = new System.Drawing.Point(26, 426);
            this.checkLinkingBonds.Name = "checkLinkingBonds";
            this.checkLinkingBonds.Size = new System.Drawing.Size(374, 17);
            this.checkLinkingBonds.TabIndex = 220;
            this.checkLinkingBonds.Text = "Linking bonds to bills";
            this.checkLinkingBonds.UseVisualStyleBackColor = true;
            // 
            // frmCustomerAccountStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 500);
            this.Items = "CustomerAccountStatement\r\nCustomerAccountStatement_ar\r\nCustomerAccountStatement_ar_tp\r\n";
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "frmCustomerAccountStatement";
            this.RegVersion = 5;
            this.Text = "Account statement";
            this.Shown += new System.EventHandler(this.frmCustomerAccountStatementReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
