namespace BriraLia
{
    partial class frmCustomersList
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
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.checkFilterOnCurrency = new QuasaLin.ArbDBCheckBox();
            this.checkIncludePOS = new QuasaLin.ArbDBCheckBox();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.checkIncludePOS);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.checkFilterOnCurrency);
            this.panelReport.Size = new System.Drawing.Size(658, 363);
            this.panelReport.Controls.SetChildIndex(this.checkFilterOnCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.checkIncludePOS, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(225, 139);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(422, 134);
            this.pickerEnd.Size = new System.Drawing.Size(179, 20);
            this.pickerEnd.TabIndex = 8;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            this.pickerEnd.Visible = false;
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(420, 96);
            this.pickerBegin.Size = new System.Drawing.Size(181, 20);
            this.pickerBegin.TabIndex = 7;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.pickerBegin.Visible = false;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(522, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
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
            this.editAccounts.Location = new System.Drawing.Point(24, 30);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 1;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccounts_OnSelectedIndexChanged);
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
            this.editCurrency.IsShowCode = false;
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(24, 116);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 4;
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
            this.editCostCenter.IndexReport = 1;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(24, 71);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 3;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkFilterOnCurrency
            // 
            this.checkFilterOnCurrency.DefaultValue = true;
            this.checkFilterOnCurrency.FieldData = "IsView";
            this.checkFilterOnCurrency.IsReg = true;
            this.checkFilterOnCurrency.Location = new System.Drawing.Point(24, 97);
            this.checkFilterOnCurrency.Name = "checkFilterOnCurrency";
            this.checkFilterOnCurrency.Size = new System.Drawing.Size(375, 17);
            this.checkFilterOnCurrency.TabIndex = 101;
            this.checkFilterOnCurrency.Text = "Filter on Currency";
            this.checkFilterOnCurrency.UseVisualStyleBackColor = true;
            this.checkFilterOnCurrency.CheckedChanged += new System.EventHandler(this.checkFilterOnCurrency_CheckedChanged);
            // 
            // checkIncludePOS
            // 
            this.checkIncludePOS.DefaultValue = true;
            this.checkIncludePOS.FieldData = "IsView";
            this.checkIncludePOS.IsReg = true;
            this.checkIncludePOS.Location = new System.Drawing.Point(24, 152);
            this.checkIncludePOS.Name = "checkIncludePOS";
            this.checkIncludePOS.Size = new System.Drawing.Size(375, 17);
            this.checkIncludePOS.TabIndex = 102;
            this.checkIncludePOS.Text = "Include POS Balance";
            this.checkIncludePOS.UseVisualStyleBackColor = true;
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
            this.listSourceReport.Location = new System.Drawing.Point(420, 192);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listSourceReport";
            this.listSourceReport.Size = new System.Drawing.Size(225, 154);
            this.listSourceReport.TabIndex = 219;
            this.listSourceReport.TitleLabel = "Report sources";
            // 
            // frmCustomersList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 408);
            this.Items = null;
            this.Name = "frmCustomersList";
            this.RegVersion = 6;
            this.Text = "Customers List";
            this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DorleVel.AccountsEdit editAccounts;
        private DorleVel.CurrencyBox editCurrency;
        private DorleVel.CostCenterEdit editCostCenter;
        public QuasaLin.ArbDBCheckBox checkFilterOnCurrency;
        public QuasaLin.ArbDBCheckBox checkIncludePOS;
        public DorleVel.SourcePatternsList listSourceReport;
    }
}
