namespace BriraLia
{
    partial class frmTaxBills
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
            this.editUsers = new DorleVel.UsersEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.checkShowByCustomer = new QuasaLin.ArbDBCheckBox();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.editStores = new DorleVel.StoresEdit();
            this.editPayment = new DorleVel.PaymentBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editEditor = new DorleVel.EditorEdit();
            this.checkShowNotVAt = new QuasaLin.ArbDBCheckBox();
            this.checkEffectBills = new QuasaLin.ArbDBCheckBox();
            this.checkShowRecycleBin = new QuasaLin.ArbDBCheckBox();
            this.checkMaterialDetails = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.editNumber);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editStores);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editPayment);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.checkMaterialDetails);
            this.panelReport.Controls.Add(this.checkShowRecycleBin);
            this.panelReport.Controls.Add(this.checkEffectBills);
            this.panelReport.Controls.Add(this.checkShowNotVAt);
            this.panelReport.Controls.Add(this.checkShowByCustomer);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(660, 407);
            this.panelReport.Controls.SetChildIndex(this.checkShowByCustomer, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowNotVAt, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEffectBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowRecycleBin, 0);
            this.panelReport.Controls.SetChildIndex(this.checkMaterialDetails, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editStores, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editNumber, 0);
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
            this.listView.Size = new System.Drawing.Size(215, 184);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 255);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.TabIndex = 9;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 255);
            this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerBegin.TabIndex = 8;
            this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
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
            this.buttonClose.Location = new System.Drawing.Point(509, 8);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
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
            this.editUsers.Location = new System.Drawing.Point(223, 210);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(177, 20);
            this.editUsers.TabIndex = 7;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "Customer";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.IndexReport = 1;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsReg = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 75);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(375, 20);
            this.editCustomers.TabIndex = 1;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // checkShowByCustomer
            // 
            this.checkShowByCustomer.DefaultValue = true;
            this.checkShowByCustomer.FieldData = "IsView";
            this.checkShowByCustomer.IsReg = true;
            this.checkShowByCustomer.Location = new System.Drawing.Point(25, 292);
            this.checkShowByCustomer.Name = "checkShowByCustomer";
            this.checkShowByCustomer.Size = new System.Drawing.Size(375, 17);
            this.checkShowByCustomer.TabIndex = 10;
            this.checkShowByCustomer.Text = "Show by Customers";
            this.checkShowByCustomer.UseVisualStyleBackColor = true;
            this.checkShowByCustomer.CheckedChanged += new System.EventHandler(this.checkShowDaily_CheckedChanged);
            // 
            // editNumber
            // 
            this.editNumber.FieldData = "Notes";
            this.editNumber.IsLabel = true;
            this.editNumber.Location = new System.Drawing.Point(25, 30);
            this.editNumber.Name = "editNumber";
            this.editNumber.Size = new System.Drawing.Size(375, 20);
            this.editNumber.TabIndex = 0;
            this.editNumber.TitleLabel = "No.Bill";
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
            this.editCurrency.IsReg = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(25, 165);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(177, 21);
            this.editCurrency.TabIndex = 4;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // listSourceReport
            // 
            this.listSourceReport.FieldCode = "Code";
            this.listSourceReport.FieldGUID = "GUID";
            this.listSourceReport.FieldName = "Name";
            this.listSourceReport.FieldNumber = "Number";
            this.listSourceReport.FormattingEnabled = true;
            this.listSourceReport.GuidValue = "";
            this.listSourceReport.IndexReport = 0;
            this.listSourceReport.IsLabel = true;
            this.listSourceReport.IsReg = true;
            this.listSourceReport.IsReportBond = false;
            this.listSourceReport.IsReportBondPos = false;
            this.listSourceReport.IsReportEntry = false;
            this.listSourceReport.IsReportPos = false;
            this.listSourceReport.Location = new System.Drawing.Point(420, 242);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listBillsPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(215, 154);
            this.listSourceReport.TabIndex = 101;
            this.listSourceReport.TitleLabel = "Report sources";
            // 
            // editStores
            // 
            this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStores.FieldCode = "Code";
            this.editStores.FieldData = "Store";
            this.editStores.FieldGUID = "GUID";
            this.editStores.FieldLatinName = "LatinName";
            this.editStores.FieldName = "Name";
            this.editStores.FieldNumber = "Number";
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsReg = true;
            this.editStores.Location = new System.Drawing.Point(25, 120);
            this.editStores.Name = "editStores";
            this.editStores.Size = new System.Drawing.Size(180, 20);
            this.editStores.TabIndex = 2;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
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
            this.editPayment.Location = new System.Drawing.Point(223, 165);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(177, 21);
            this.editPayment.TabIndex = 5;
            this.editPayment.TitleLabel = "Payment";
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
            this.editCostCenter.Location = new System.Drawing.Point(223, 120);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(177, 20);
            this.editCostCenter.TabIndex = 3;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "Distributor";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsReg = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.Location = new System.Drawing.Point(25, 210);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(177, 20);
            this.editEditor.TabIndex = 6;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            // 
            // checkShowNotVAt
            // 
            this.checkShowNotVAt.Checked = true;
            this.checkShowNotVAt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowNotVAt.IsReg = true;
            this.checkShowNotVAt.Location = new System.Drawing.Point(25, 361);
            this.checkShowNotVAt.Name = "checkShowNotVAt";
            this.checkShowNotVAt.Size = new System.Drawing.Size(375, 17);
            this.checkShowNotVAt.TabIndex = 12;
            this.checkShowNotVAt.Text = "View bills that do not include tax";
            this.checkShowNotVAt.UseVisualStyleBackColor = true;
            // 
            // checkEffectBills
            // 
            this.checkEffectBills.Checked = true;
            this.checkEffectBills.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkEffectBills.DefaultValue = true;
            this.checkEffectBills.FieldData = "IsView";
            this.checkEffectBills.IsReg = true;
            this.checkEffectBills.Location = new System.Drawing.Point(25, 338);
            this.checkEffectBills.Name = "checkEffectBills";
            this.checkEffectBills.Size = new System.Drawing.Size(375, 17);
            this.checkEffectBills.TabIndex = 11;
            this.checkEffectBills.Text = "The effect of report on input and output";
            this.checkEffectBills.UseVisualStyleBackColor = true;
            // 
            // checkShowRecycleBin
            // 
            this.checkShowRecycleBin.Location = new System.Drawing.Point(25, 384);
            this.checkShowRecycleBin.Name = "checkShowRecycleBin";
            this.checkShowRecycleBin.Size = new System.Drawing.Size(375, 17);
            this.checkShowRecycleBin.TabIndex = 13;
            this.checkShowRecycleBin.Text = "Show Recycle bin bills";
            this.checkShowRecycleBin.UseVisualStyleBackColor = true;
            // 
            // checkMaterialDetails
            // 
            this.checkMaterialDetails.DefaultValue = true;
            this.checkMaterialDetails.FieldData = "IsView";
            this.checkMaterialDetails.IsReg = true;
            this.checkMaterialDetails.Location = new System.Drawing.Point(25, 315);
            this.checkMaterialDetails.Name = "checkMaterialDetails";
            this.checkMaterialDetails.Size = new System.Drawing.Size(375, 17);
            this.checkMaterialDetails.TabIndex = 147;
            this.checkMaterialDetails.Text = "Show material details";
            this.checkMaterialDetails.UseVisualStyleBackColor = true;
            this.checkMaterialDetails.CheckedChanged += new System.EventHandler(this.checkShowDaily_CheckedChanged);
            // 
            // frmTaxBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 452);
            this.Items = "VatBillReport\r\nVatBillReport_ar\r\nVatBillReport_ar_tp";
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "frmTaxBills";
            this.RegVersion = 9;
            this.Text = "Billing Tax Report";
            this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.None;
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
