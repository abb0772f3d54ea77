/*
 * Defines a Windows Forms points report that gathers a customer, an account, a cost center, a
 * report type, a material-detail flag and a date range, then runs them as one stored-procedure
 * call. On load, the form sets its registry name and builds the list columns before the base form
 * loads. It then fills the lookup editors from the connection, fills the type list and applies
 * column visibility. The type list and the checkbox both feed changeType, which enables or
 * disables list columns. previewReport reads the same controls to build the SQL text.
 */
namespace BriraLia
{
    using System;
    using System.Windows.Forms;

    using QuasaLin;
    #region class frmPoints
    public class frmPoints : DorleVel.ArbPluginFormReport
    {
        private DorleVel.AccountsEdit editAccounts;
        private DorleVel.CustomersEdit editCustomers;
        private DorleVel.CostCenterEdit editCostCenter;
        private QuasaLin.ArbDBComboBox editType;
        public QuasaLin.ArbDBCheckBox checkDetailsMaterial;
        private System.ComponentModel.IContainer components = null;

        #region public frmPoints()
        public frmPoints()
        {
            InitializeComponent();
        }
        #endregion

        #region protected override void loadForm()
        protected override void loadForm()
        {
            // RegName is assigned first so it is already set when startSetting and base.loadForm
            // run.
            base.RegName = "points_report";
            startSetting();
            base.loadForm();
            this.editAccounts.executeAssembly(con);
            this.editCustomers.execute(con);
            this.editCostCenter.execute(con);
            // fullType must run before changeType, because changeType reads the type number that
            // fullType selects.
            fullType();
            changeType();
        }
        #endregion

        #region private void fullType()
        private void fullType()
        {
            // Only the numbers 0 and 1 are read back: changeType treats 1 as the balances view,
            // and previewReport passes the number straight to the procedure.
            this.editType.addDBRow(0, "Details");
            this.editType.addDBRow(1, "Balances");
            this.editType.setNumber(0);
        }
        #endregion

        #region private void FormLedgerReport_Shown(object sender, EventArgs e)
        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            if (!this.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                this.editAccounts.GuidValue = this.GuidValue;
            }
        }
        #endregion

        #region public void startSetting()
        public void startSetting()
        {
            // Body columns are declared after startColBody and the totals after startColTotal;
            // reloadBox comes last, once every column exists.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1.5, "CustomerName", "Customer");
            listView.addColumnDate(1, "DateTime", "Date");
            listView.addColumnStr(1.5, "SourceName", "Source");
            // The material code column is added but marked not visible.
            listView.addColumnStr(1, "MaterialCode", "Material Code").isView = false;
            listView.addColumnStr(1.5, "MaterialName", "Material");
            listView.addColumnPrice(1, "Amount", "Points");
            listView.addColumnPrice(1, "Balance", "Balance");

            // These columns have no caption and carry the customer, point-of-sale and bill GUID
            // fields of each row.
            listView.addColumnCust("CustomerGUID");
            listView.addColumnPos("PosGUID");
            listView.addColumnBill("BillGUID"); ;
            
            listView.startColTotal();
            listView.addTotalPrice(1, "AmountAll", "Amount", "Points");

            listView.reloadBox("PointsBalanceReport");
        }
        #endregion

        #region protected override void previewReport()
        protected override void previewReport()
        {
            // The arguments are positional, so their order must match the procedure's parameter
            // list: dates, account, customer, language flag, cost center, type, material flag.
            Sql = "EXECUTE proPointsReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedGuid(this.editAccounts.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(this.editCustomers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(this.IsLatin);
            Sql += ", " + ArbDBConvert.quotedGuid(this.editCostCenter.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedInt32(this.editType.getNumber());
            Sql += ", " + ArbDBConvert.quotedBool(this.checkDetailsMaterial.Checked);
            this.TitleReport = "Points Report";
            this.FileName = "PointsReport";
            base.previewReport();
        }
        #endregion

        #region public override void setFocusReport()
        public override void setFocusReport()
        {
            this.editCustomers.Focus();
        }
        #endregion

        #region private void changeType()
        private void changeType()
        {
            // For example, type 1 disables the date, balance and source columns, and the material
            // columns too. Type 0 with the box unchecked still disables both material columns.
            bool isSummarized = (this.editType.getNumber() == 1);

            this.listView.setEnableItems("DateTime", !isSummarized);
            this.listView.setEnableItems("Balance", !isSummarized);
            this.listView.setEnableItems("SourceName", !isSummarized);
            this.listView.setEnableItems("MaterialCode", this.checkDetailsMaterial.Checked && !isSummarized);
            this.listView.setEnableItems("MaterialName", this.checkDetailsMaterial.Checked && !isSummarized);
        }
        #endregion

        #region private void editType_SelectedIndexChanged(object sender, EventArgs e)
        /// <summary>
        /// A type change re-applies column enabling right away.
        /// </summary>
        private void editType_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeType();
        }
        #endregion

        #region private void checkDetailsMaterial_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Toggling material details re-applies column enabling too, since the material columns
        /// depend on both controls.
        /// </summary>
        private void checkDetailsMaterial_CheckedChanged(object sender, EventArgs e)
        {
            changeType();
        }
        #endregion

        #region protected override void Dispose(bool disposing)
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private void InitializeComponent()
        /// <summary>
        /// This designer code also wires the type, checkbox and Shown events that drive changeType
        /// and the account preset.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.checkDetailsMaterial = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editType);
            this.panelReport.Controls.Add(this.checkDetailsMaterial);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(642, 271);
            this.panelReport.Controls.SetChildIndex(this.checkDetailsMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.editType, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView.Size = new System.Drawing.Size(204, 214);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(221, 209);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.Size = new System.Drawing.Size(179, 20);
            this.pickerEnd.TabIndex = 8;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 209);
            this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerBegin.Size = new System.Drawing.Size(181, 20);
            this.pickerBegin.TabIndex = 7;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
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
            this.buttonClose.Location = new System.Drawing.Point(499, 8);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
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
            this.editCostCenter.Location = new System.Drawing.Point(25, 121);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 3;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsReg = true;
            this.editType.IsSaveDefault = true;
            this.editType.Location = new System.Drawing.Point(25, 164);
            this.editType.Name = "editType";
            this.editType.Size = new System.Drawing.Size(375, 21);
            this.editType.TabIndex = 101;
            this.editType.TitleLabel = "Type";
            this.editType.SelectedIndexChanged += new System.EventHandler(this.editType_SelectedIndexChanged);
            // 
            // checkDetailsMaterial
            // 
            this.checkDetailsMaterial.DefaultValue = true;
            this.checkDetailsMaterial.FieldData = "IsView";
            this.checkDetailsMaterial.IsReg = true;
            this.checkDetailsMaterial.Location = new System.Drawing.Point(25, 236);
            this.checkDetailsMaterial.Name = "checkDetailsMaterial";
            this.checkDetailsMaterial.Size = new System.Drawing.Size(375, 17);
            this.checkDetailsMaterial.TabIndex = 103;
            this.checkDetailsMaterial.Text = "Show details of materials";
            this.checkDetailsMaterial.UseVisualStyleBackColor = true;
            this.checkDetailsMaterial.CheckedChanged += new System.EventHandler(this.checkDetailsMaterial_CheckedChanged);
            // 
            // frmPoints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 316);
            this.Items = "BalancesCustomersReport\r\nBalancesCustomersReport_ar\r\nBalancesCustomersReport_ar_tp\r\n";
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "frmPoints";
            this.RegVersion = 5;
            this.Text = "Points Report";
            this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
        #endregion

}
