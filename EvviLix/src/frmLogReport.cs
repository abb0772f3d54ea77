/*
 * Defines a distributor log report form: it lays out the result columns, loads five lookup filters
 * over the shared connection and, on preview, builds an EXECUTE call to proDistributorLogReport
 * from the date range and the selected filters before handing off to the base report. loadForm
 * sets RegName and the columns before calling base.loadForm, then fills the lookups.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace EvviLix
{
    public class frmLogReport : ArbPluginFormReport
    {
        private EditorEdit editEditor;
        private CostCenterEdit editCostCenter;
        private AccountsEdit editAccounts;
        private CustomersEdit editCustomers;
        private AddyEdit editRegion;
        private System.ComponentModel.IContainer components = null;

        public frmLogReport()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            RegName = "distributor_log_report";
            startSetting();
            base.loadForm();
            this.editEditor.execute(con);
            this.editCostCenter.execute(con);
            this.editCustomers.execute(con);
            this.editAccounts.executeParent(con);
            this.editRegion.execute(con);
            // Appended only after every lookup's execute call has run, so only code that reads
            // Where later sees this distribution condition.
            editEditor.Where += " and (IsDistribution = 1) ";
        }

        public void startSetting() {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnDate(1, "Date", "Date");
            listView.addColumnTime(1, "Time", "Time");
            listView.addColumnStr(2, "CustomerName", "Customer");
            listView.addColumnStr(1.5, "EditorName", "Distributor");
            listView.addColumnStr(1.5, "RegionCust", "Region");
            // The phone, mobile, address and tax number columns are added with isView set to
            // false.
            listView.addColumnStr(1, "PhoneCust", "Phone").isView = false;
            listView.addColumnStr(1, "MobileCust", "Mobile").isView = false;
            listView.addColumnStr(1, "AddressCust", "Address").isView = false;
            listView.addColumnStr(1, "TaxNumberCust", "Tax Number").isView = false;
            listView.addColumnAcc("AccountGUID");
            listView.addColumnCust("CustomerGUID");
            listView.addColumnLocation("Location");
            listView.reloadBox("VisitedListReport");
        }

        protected override void previewReport()
        {
            // The EditorName column is enabled only while the distributor filter is clear.
            listView.setEnableItems("EditorName", editEditor.isClear());
            // The arguments are positional: begin date, end date, distributor, customer, account,
            // cost center, Latin flag, region. Reordering these appends would pass values to the
            // wrong procedure parameters.
            Sql = "EXECUTE proDistributorLogReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
            // Accounts and cost center pass getReportGUID() rather than GuidValue.
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editAccounts.getReportGUID());
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql = Sql + ", " + ArbDBConvert.quotedBool(IsLatin);
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editRegion.GuidValue);
            TitleReport = "Distributors Log report";
            FileName = "DistributorLogReport";
            base.previewReport();
        }

        public override void setFocusReport()
        {
            // Puts focus on the distributor filter.
            editEditor.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editEditor = new DorleVel.EditorEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editRegion = new DorleVel.AddyEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.editRegion);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Size = new System.Drawing.Size(657, 307);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editRegion, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(225, 259);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 260);
            this.pickerEnd.TabIndex = 6;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 260);
            this.pickerBegin.TabIndex = 5;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.Location = new System.Drawing.Point(520, 8);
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
            this.editEditor.IndexReport = 0;
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsReg = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.Location = new System.Drawing.Point(25, 30);
            this.editEditor.MaxLength = 255;
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(375, 20);
            this.editEditor.TabIndex = 0;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Editor";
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
            this.editCostCenter.IndexReport = 3;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(25, 215);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 4;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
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
            this.editAccounts.IndexReport = 2;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.Location = new System.Drawing.Point(25, 170);
            this.editAccounts.MaxLength = 255;
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 3;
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
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.IndexReport = 1;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsReg = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 122);
            this.editCustomers.MaxLength = 255;
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(375, 20);
            this.editCustomers.TabIndex = 2;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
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
            this.editRegion.Location = new System.Drawing.Point(25, 75);
            this.editRegion.MaxLength = 255;
            this.editRegion.Name = "editRegion";
            this.editRegion.Size = new System.Drawing.Size(375, 20);
            this.editRegion.TabIndex = 1;
            this.editRegion.TableName = "Addy";
            this.editRegion.TitleLabel = "Region";
            // 
            // frmLogReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(657, 352);
            this.Name = "frmLogReport";
            this.RegVersion = 2;
            this.Text = "Distributors Log report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
