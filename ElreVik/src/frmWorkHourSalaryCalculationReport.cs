/*
 * Report form that gathers date, employee, department, job, cost-center, user and salary filters
 * and turns them into one stored procedure call for the base report preview. loadForm defines the
 * result columns through startSetting before the base load, then fills each filter control from
 * the connection and defaults the start date. previewReport quotes every filter value into one
 * EXECUTE string, stores it in Sql and hands off to the base previewReport, whose preview form
 * comes from getFormPreview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using SolveRix;
using QuasaLin;
using DorleVel;
using System.Windows.Forms;

namespace ElreVik
{
    public class frmWorkHourSalaryCalculationReport : ArbPluginFormReport
    {
        private EmployeesEdit editEmployees;
        private UsersEdit editUsers;
        public HrPartsEdit editParts;
        public JobsEdit editJobs;
        private CostCenterEdit editCostCenter;
        public SalaryBox editSalary;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

            
        public frmWorkHourSalaryCalculationReport()
        {
            InitializeComponent();
        }

        protected override ArbPluginFormPreview getFormPreview()
        {
            return new frmWorkHourSalaryCalculationPreview();
        }

        protected override void loadForm()
        {
            RegName = "salary_calculation_report";

            pickerEnd.IsReg = ArbPluginSetting.isSaveDateReport;

            startSetting();

            base.loadForm();
            
            // Each filter control loads its list from the open connection; editSalary takes no
            // connection and is then reset to number 0.
            editEmployees.execute(con);
            editUsers.execute(con);
            editParts.execute(con);
            editJobs.execute(con);
            editCostCenter.execute(con);
            editSalary.execute();
            editSalary.setNumber(0);

            // Set last so this is the start date shown: the first day of the current month at
            // midnight, e.g. any day in March gives 1 March.
            pickerBegin.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        }


        public void startSetting()
        {
            
            // Columns added after startColBody describe each result row; setting isView to false
            // keeps a column defined but hidden at first.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1, "FingerprintCode", "Fingerprint code").isView = false;
            listView.addColumnStr(2, "EmployeesName", "Employee");
            listView.addColumnStr(1.5, "PartName", "Department").isView = false;
            listView.addColumnStr(1.5, "JobName", "Job").isView = false;
            listView.addColumnStr(1.5, "CostName", "Cost center").isView = false;
            listView.addColumnIntToTime(1, "WorkHours", "Working hours").isView = false;
            listView.addColumnIntToTime(1, "ExtraHours", "Extra hours").isView = false;
            listView.addColumnIntToTime(1, "DelayHours", "Delay hours").isView = false;
            listView.addColumnIntToTime(1, "AbsenceHours", "Absence hours").isView = false;
            listView.addColumnQty(1, "AbsenceDays", "Absence Days").isView = false;
            listView.addColumnPrice(1, "Salary", "Salary");
            listView.addColumnPrice(1, "Extra", "Extra");
            listView.addColumnPrice(1, "Delay", "Delay");
            listView.addColumnPrice(1, "Absence", "Absence");
            listView.addColumnPrice(1, "NetSalary", "Net salary");

            listView.addColumnEmployee("EmployeeGUID");
            listView.addColumnAcc("AccountGUID");
            // After startColTotal, each addTotalPrice gives a total key and, as its third
            // argument, repeats a body column name, such as NetSalaryAll with NetSalary.
            listView.startColTotal();

            listView.addTotalPrice(1, "SalaryAll", "Salary", "Basic salary");
            listView.addTotalPrice(1, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1, "DelayAll", "Delay", "Delay");
            listView.addTotalPrice(1, "AbsenceAll", "Absence", "Absence");
            listView.addTotalPrice(1, "NetSalaryAll", "NetSalary", "Net salary");

            // Runs after every column is added, and the bold green NetSalary styling is applied
            // after it.
            listView.reloadBox("SalaryCalculationReport");
            listView.setBold("NetSalary", true);
            listView.setColor("NetSalary", Color.Green);

        }

        protected override void previewReport()
        {
            // Arguments are positional: begin, end, employee, department, job, cost center, user,
            // IsLatin, then the salary number, so the order of these appends must keep matching
            // the procedure. The end date goes through quotedDateEnd rather than quotedDate.
            string sql = "EXECUTE proSalaryCalculationReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);

            sql += ", " + ArbDBConvert.quotedGuid(editEmployees.GuidValue);
            sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
            sql += ", " + ArbDBConvert.quotedGuid(editJobs.GuidValue);
            sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.GuidValue);
            sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            sql += ", " + ArbDBConvert.quotedInt32(editSalary.getNumber());

            // Sql must hold the finished call before base.previewReport runs.
            this.Sql = sql;

            base.TitleReport = "Salary calculation";
            base.FileName = "SalaryCalculationHrReport";
            base.previewReport();
        }

        private void buttonGenerateSalary_Click(object sender, EventArgs e)
        {
        }

        public override void setFocusReport()
        {
            // Focus goes to the employee filter, which is first in tab order.
            editEmployees.Focus();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, while the base form is
            // disposed in both cases.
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
            this.editEmployees = new DorleVel.EmployeesEdit();
            this.editUsers = new DorleVel.UsersEdit();
            this.editParts = new DorleVel.HrPartsEdit();
            this.editJobs = new DorleVel.JobsEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editSalary = new DorleVel.SalaryBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editEmployees);
            this.panelReport.Controls.Add(this.editParts);
            this.panelReport.Controls.Add(this.editJobs);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editSalary);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Size = new System.Drawing.Size(667, 342);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editSalary, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editJobs, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.editEmployees, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(225, 289);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 300);
            this.pickerEnd.TabIndex = 7;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 300);
            this.pickerBegin.TabIndex = 6;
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
            this.buttonClose.Location = new System.Drawing.Point(520, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editEmployees
            // 
            this.editEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editEmployees.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEmployees.FieldCode = "Code";
            this.editEmployees.FieldGUID = "GUID";
            this.editEmployees.FieldLatinName = "LatinName";
            this.editEmployees.FieldName = "Name";
            this.editEmployees.FieldNumber = "Number";
            this.editEmployees.IndexReport = 0;
            this.editEmployees.IsLabel = true;
            this.editEmployees.IsMenuGeneral = true;
            this.editEmployees.IsReg = true;
            this.editEmployees.IsShowCode = false;
            this.editEmployees.Location = new System.Drawing.Point(25, 30);
            this.editEmployees.Name = "editEmployees";
            this.editEmployees.Size = new System.Drawing.Size(375, 20);
            this.editEmployees.TabIndex = 0;
            this.editEmployees.TableName = "Employees";
            this.editEmployees.TitleLabel = "Employee";
            // 
            // editUsers
            // 
            this.editUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(25, 255);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
            this.editUsers.TabIndex = 5;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // editParts
            // 
            this.editParts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParts.FieldCode = "Code";
            this.editParts.FieldData = "HrPartGUID";
            this.editParts.FieldGUID = "GUID";
            this.editParts.FieldLatinName = "LatinName";
            this.editParts.FieldName = "Name";
            this.editParts.FieldNumber = "Number";
            this.editParts.IndexReport = 1;
            this.editParts.IsEnableNull = false;
            this.editParts.IsLabel = true;
            this.editParts.IsMenuGeneral = true;
            this.editParts.IsSaveDefault = true;
            this.editParts.IsSmartInput = true;
            this.editParts.Location = new System.Drawing.Point(25, 75);
            this.editParts.Name = "editParts";
            this.editParts.Size = new System.Drawing.Size(375, 20);
            this.editParts.TabIndex = 1;
            this.editParts.TableName = "HrParts";
            this.editParts.TitleLabel = "Department";
            // 
            // editJobs
            // 
            this.editJobs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editJobs.FieldCode = "Code";
            this.editJobs.FieldData = "JobGUID";
            this.editJobs.FieldGUID = "GUID";
            this.editJobs.FieldLatinName = "LatinName";
            this.editJobs.FieldName = "Name";
            this.editJobs.FieldNumber = "Number";
            this.editJobs.IndexReport = 2;
            this.editJobs.IsEnableNull = false;
            this.editJobs.IsLabel = true;
            this.editJobs.IsMenuGeneral = true;
            this.editJobs.IsSaveDefault = true;
            this.editJobs.IsSmartInput = true;
            this.editJobs.Location = new System.Drawing.Point(25, 120);
            this.editJobs.Name = "editJobs";
            this.editJobs.Size = new System.Drawing.Size(375, 20);
            this.editJobs.TabIndex = 2;
            this.editJobs.TableName = "Jobs";
            this.editJobs.TitleLabel = "Job";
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
            this.editCostCenter.IndexReport = 3;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(25, 165);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 3;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editSalary
            // 
            this.editSalary.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSalary.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editSalary.ColorEnter = System.Drawing.Color.Azure;
            this.editSalary.ColorLeave = System.Drawing.Color.White;
            this.editSalary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editSalary.FieldData = "Type";
            this.editSalary.FormattingEnabled = true;
            this.editSalary.IsLabel = true;
            this.editSalary.IsSaveDefault = true;
            this.editSalary.IsSmartInput = true;
            this.editSalary.Location = new System.Drawing.Point(25, 211);
            this.editSalary.Name = "editSalary";
            this.editSalary.Size = new System.Drawing.Size(375, 21);
            this.editSalary.TabIndex = 4;
            this.editSalary.TitleLabel = "Salary";
            // 
            // frmWorkHourSalaryCalculationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(667, 387);
            this.Name = "frmWorkHourSalaryCalculationReport";
            this.Text = "Work hour salary calculator";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
