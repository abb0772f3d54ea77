using DorleVel;

namespace BriraLia
{
    partial class frmAnalyticalReportsCustomers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private StoresEdit editStores;
        public SourcePatternsList listSourceReport;
        private CostCenterEdit editCostCenter;
        private UsersEdit editUsers;
        private AccountsEdit editAccounts;
        private CustomersEdit editCustomers;
        public QuasaLin.ArbDBCheckBox checkShowSuppliers;
        public CurrencyBox editCurrency;
        private EditorEdit editEditor;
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
                this.editUsers = new DorleVel.UsersEdit();
                this.editStores = new DorleVel.StoresEdit();
                this.listSourceReport = new DorleVel.SourcePatternsList();
                this.editCostCenter = new DorleVel.CostCenterEdit();
                this.editCustomers = new DorleVel.CustomersEdit();
                this.editAccounts = new DorleVel.AccountsEdit();
                this.checkShowSuppliers = new QuasaLin.ArbDBCheckBox();
                this.editCurrency = new DorleVel.CurrencyBox();
                this.editEditor = new DorleVel.EditorEdit();
                this.panelReport.SuspendLayout();
                this.SuspendLayout();
                // 
                // panelReport
                // 
                this.panelReport.Controls.Add(this.listSourceReport);
                this.panelReport.Controls.Add(this.editEditor);
                this.panelReport.Controls.Add(this.editUsers);
                this.panelReport.Controls.Add(this.editCostCenter);
                this.panelReport.Controls.Add(this.editStores);
                this.panelReport.Controls.Add(this.editCurrency);
                this.panelReport.Controls.Add(this.editCustomers);
                this.panelReport.Controls.Add(this.editAccounts);
                this.panelReport.Controls.Add(this.checkShowSuppliers);
                this.panelReport.Size = new System.Drawing.Size(653, 341);
                this.panelReport.Controls.SetChildIndex(this.checkShowSuppliers, 0);
                this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
                this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
                this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
                this.panelReport.Controls.SetChildIndex(this.editStores, 0);
                this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
                this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
                this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
                this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
                this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
                this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
                this.panelReport.Controls.SetChildIndex(this.listView, 0);
                // 
                // listView
                // 
                this.listView.IsReg = true;
                this.listView.Location = new System.Drawing.Point(432, 31);
                this.listView.Size = new System.Drawing.Size(204, 154);
                // 
                // pickerEnd
                // 
                this.pickerEnd.Location = new System.Drawing.Point(223, 256);
                this.pickerEnd.TabIndex = 8;
                this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
                // 
                // pickerBegin
                // 
                this.pickerBegin.Location = new System.Drawing.Point(25, 256);
                this.pickerBegin.TabIndex = 7;
                this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
                // 
                // buttonOK
                // 
                this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
                this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
                this.buttonOK.ForeColor = System.Drawing.Color.Black;
                this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
                // 
                // buttonClose
                // 
                this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
                this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
                this.buttonClose.ForeColor = System.Drawing.Color.Black;
                this.buttonClose.Location = new System.Drawing.Point(513, 8);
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
                this.editUsers.Location = new System.Drawing.Point(25, 210);
                this.editUsers.Name = "editUsers";
                this.editUsers.Size = new System.Drawing.Size(177, 20);
                this.editUsers.TabIndex = 5;
                this.editUsers.TableName = "Users";
                this.editUsers.TitleLabel = "User";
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
                this.editStores.Location = new System.Drawing.Point(25, 165);
                this.editStores.Name = "editStores";
                this.editStores.Size = new System.Drawing.Size(177, 20);
                this.editStores.TabIndex = 3;
                this.editStores.TableName = "Stores";
                this.editStores.TitleLabel = "Store";
                this.editStores.Where = " IsView = 1 ";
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
                this.listSourceReport.IsReportBond = false;
                this.listSourceReport.IsReportBondPos = false;
                this.listSourceReport.IsReportEntry = false;
                this.listSourceReport.IsReportPos = false;
                this.listSourceReport.Location = new System.Drawing.Point(430, 205);
                this.listSourceReport.Name = "listSourceReport";
                this.listSourceReport.RegName = "listBillsPatterns";
                this.listSourceReport.Size = new System.Drawing.Size(208, 124);
                this.listSourceReport.TabIndex = 101;
                this.listSourceReport.TitleLabel = "Report sources";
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
                this.editCostCenter.Location = new System.Drawing.Point(223, 165);
                this.editCostCenter.Name = "editCostCenter";
                this.editCostCenter.Size = new System.Drawing.Size(177, 20);
                this.editCostCenter.TabIndex = 4;
                this.editCostCenter.TableName = "Cost";
                this.editCostCenter.TitleLabel = "Cost Center";
                this.editCostCenter.Where = "IsView = 1 and Type = 0";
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
                // editAccounts
                // 
                this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.editAccounts.FieldCode = "Code";
                this.editAccounts.FieldData = "Account";
                this.editAccounts.FieldGUID = "GUID";
                this.editAccounts.FieldLatinName = "LatinName";
                this.editAccounts.FieldName = "Name";
                this.editAccounts.FieldNumber = "Number";
                this.editAccounts.IndexReport = 0;
                this.editAccounts.IsLabel = true;
                this.editAccounts.IsMenuAcc = true;
                this.editAccounts.IsReg = true;
                this.editAccounts.Location = new System.Drawing.Point(25, 30);
                this.editAccounts.Name = "editAccounts";
                this.editAccounts.Size = new System.Drawing.Size(375, 20);
                this.editAccounts.TabIndex = 0;
                this.editAccounts.TableName = "Accounts";
                this.editAccounts.TitleLabel = "Account";
                this.editAccounts.Where = " IsView = 1 ";
                // 
                // checkShowSuppliers
                // 
                this.checkShowSuppliers.FieldData = "IsView";
                this.checkShowSuppliers.IsReg = true;
                this.checkShowSuppliers.Location = new System.Drawing.Point(25, 312);
                this.checkShowSuppliers.Name = "checkShowSuppliers";
                this.checkShowSuppliers.Size = new System.Drawing.Size(375, 17);
                this.checkShowSuppliers.TabIndex = 9;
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
                this.editCurrency.IsReg = true;
                this.editCurrency.IsShowCode = false;
                this.editCurrency.Location = new System.Drawing.Point(25, 120);
                this.editCurrency.Name = "editCurrency";
                this.editCurrency.OrderBy = "Number, Name";
                this.editCurrency.Size = new System.Drawing.Size(375, 21);
                this.editCurrency.TabIndex = 2;
                this.editCurrency.TableName = "Currency";
                this.editCurrency.TitleLabel = "Currency";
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
                this.editEditor.Location = new System.Drawing.Point(223, 210);
                this.editEditor.Name = "editEditor";
                this.editEditor.Size = new System.Drawing.Size(177, 20);
                this.editEditor.TabIndex = 6;
                this.editEditor.TableName = "Users";
                this.editEditor.TitleLabel = "Invoice Editor";
                this.editEditor.Where = "IsDistribution = 1";
                // 
                // frmAnalyticalReportsCustomers
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(653, 386);
                this.Items = "AnalyticalCustomersReports\r\nAnalyticalCustomersReports_ar\r\nAnalyticalCustomersRe" +
        "ports_ar_tp";
                this.Name = "frmAnalyticalReportsCustomers";
                this.RegVersion = 4;
                this.Text = "Analytical Reports for Customers";
                this.panelReport.ResumeLayout(false);
                this.panelReport.PerformLayout();
                this.ResumeLayout(false);

        }
        #endregion

    }
}
