namespace BriraLia
{
    partial class frmAddress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public QuasaLin.ArbDBCheckBox checkEmptyAccounts;
        public QuasaLin.ArbDBCheckBox checkReconciliation;
        public QuasaLin.ArbDBCheckBox checkShowSuppliers;
        private DorleVel.AddyEdit editRegion;
        private DorleVel.CostCenterEdit editCostCenter;
        private DorleVel.EditorEdit editEditor;
        public QuasaLin.ArbDBTextBox editDaysDelay;
        private DorleVel.CurrencyBox editCurrency;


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
            this.checkEmptyAccounts = new QuasaLin.ArbDBCheckBox();
            this.checkReconciliation = new QuasaLin.ArbDBCheckBox();
            this.checkShowSuppliers = new QuasaLin.ArbDBCheckBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editDaysDelay = new QuasaLin.ArbDBTextBox();
            this.editEditor = new DorleVel.EditorEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editRegion = new DorleVel.AddyEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editDaysDelay);
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editRegion);
            this.panelReport.Controls.Add(this.checkShowSuppliers);
            this.panelReport.Controls.Add(this.checkReconciliation);
            this.panelReport.Controls.Add(this.checkEmptyAccounts);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(635, 321);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.checkReconciliation, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowSuppliers, 0);
            this.panelReport.Controls.SetChildIndex(this.editRegion, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.editDaysDelay, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView.Size = new System.Drawing.Size(193, 274);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(224, 210);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.Size = new System.Drawing.Size(176, 20);
            this.pickerEnd.TabIndex = 6;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            this.pickerEnd.ValueChanged += new System.EventHandler(this.pickerEnd_ValueChanged);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 210);
            this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerBegin.Size = new System.Drawing.Size(181, 20);
            this.pickerBegin.TabIndex = 5;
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
            this.buttonClose.Location = new System.Drawing.Point(488, 8);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // checkEmptyAccounts
            // 
            this.checkEmptyAccounts.DefaultValue = true;
            this.checkEmptyAccounts.FieldData = "IsView";
            this.checkEmptyAccounts.IsReg = true;
            this.checkEmptyAccounts.Location = new System.Drawing.Point(25, 240);
            this.checkEmptyAccounts.Name = "checkEmptyAccounts";
            this.checkEmptyAccounts.Size = new System.Drawing.Size(374, 17);
            this.checkEmptyAccounts.TabIndex = 7;
            this.checkEmptyAccounts.Text = "Show empty accounts";
            this.checkEmptyAccounts.UseVisualStyleBackColor = true;
            // 
            // checkReconciliation
            // 
            this.checkReconciliation.FieldData = "IsView";
            this.checkReconciliation.IsReg = true;
            this.checkReconciliation.Location = new System.Drawing.Point(25, 287);
            this.checkReconciliation.Name = "checkReconciliation";
            this.checkReconciliation.Size = new System.Drawing.Size(375, 17);
            this.checkReconciliation.TabIndex = 9;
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
            this.checkShowSuppliers.Location = new System.Drawing.Point(25, 263);
            this.checkShowSuppliers.Name = "checkShowSuppliers";
            this.checkShowSuppliers.Size = new System.Drawing.Size(374, 17);
            this.checkShowSuppliers.TabIndex = 8;
            this.checkShowSuppliers.Text = "Show suppliers";
            this.checkShowSuppliers.UseVisualStyleBackColor = true;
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
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(25, 120);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 103;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // editDaysDelay
            // 
            this.editDaysDelay.FieldData = "Notes";
            this.editDaysDelay.IsLabel = true;
            this.editDaysDelay.IsReg = true;
            this.editDaysDelay.Location = new System.Drawing.Point(224, 165);
            this.editDaysDelay.MaxLength = 255;
            this.editDaysDelay.Name = "editDaysDelay";
            this.editDaysDelay.Size = new System.Drawing.Size(176, 20);
            this.editDaysDelay.TabIndex = 105;
            this.editDaysDelay.Text = "45";
            this.editDaysDelay.TitleLabel = "Days delay";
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
            this.editEditor.Location = new System.Drawing.Point(25, 165);
            this.editEditor.MaxLength = 255;
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(181, 20);
            this.editEditor.TabIndex = 104;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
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
            this.editCostCenter.IndexReport = 1;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(25, 75);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 102;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editRegion
            // 
            this.editRegion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editRegion.FieldCode = "Code";
            this.editRegion.FieldData = "Region";
            this.editRegion.FieldGUID = "GUID";
            this.editRegion.FieldLatinName = "LatinName";
            this.editRegion.FieldName = "Name";
            this.editRegion.FieldNumber = "Number";
            this.editRegion.IndexReport = 0;
            this.editRegion.IsLabel = true;
            this.editRegion.IsMenuGeneral = true;
            this.editRegion.Location = new System.Drawing.Point(25, 30);
            this.editRegion.MaxLength = 255;
            this.editRegion.Name = "editRegion";
            this.editRegion.Size = new System.Drawing.Size(375, 20);
            this.editRegion.TabIndex = 101;
            this.editRegion.TableName = "Addy";
            this.editRegion.TitleLabel = "Region";
            // 
            // frmAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 366);
            this.Items = "AddressReport\r\nAddressReport_ar\r\nAddressReport_ar_tp\r\n";
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "frmAddress";
            this.RegVersion = 5;
            this.Text = "Address report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
