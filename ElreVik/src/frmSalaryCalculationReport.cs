/*
 * A salary report form collects filters (date range, employee, department, job, cost center, user
 * and a salary option) and turns them into a call to the proSalaryReport stored procedure.
 * loadForm defines the result columns through startSetting, runs the base setup, then fills each
 * filter picker from the shared connection con. previewReport reads the current picker values,
 * builds the SQL text and hands it to the base preview.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using System.Drawing;
using System.ComponentModel;
using SolveRix;
using DorleVel;

namespace ElreVik
{
    public class frmSalaryCalculationReport : ArbPluginFormReport
    {
        private DorleVel.EmployeesEdit editEmployees;
        private DorleVel.UsersEdit editUsers;
        public DorleVel.HrPartsEdit editParts;
        public DorleVel.JobsEdit editJobs;
        private DorleVel.CostCenterEdit editCostCenter;
        public DorleVel.SalaryBox editSalary;
        private System.ComponentModel.IContainer components = null;

        public frmSalaryCalculationReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RegName, the end-date setting and the full column layout are in place before
        /// base.loadForm runs. The pickers are filled from con only after that.
        /// </summary>
        protected override void loadForm()
        {
            RegName = "salary_report";
            pickerEnd.IsReg = ArbPluginSetting.isSaveDateReport;
            startSetting();
            base.loadForm();
            editEmployees.execute(con);
            editUsers.execute(con);
            editParts.execute(con);
            editJobs.execute(con);
            editCostCenter.execute(con);
            editSalary.execute();
            // Selects salary option 0. previewReport sends this number as its last argument until
            // the user picks another option.
            editSalary.setNumber(0);
            // Replaces the designer's begin date with the first day of the current month; run on
            // 17 March, the range starts on 1 March.
            pickerBegin.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

        }

        /// <summary>
        /// Body columns come first, then totals. Each addTotalPrice names a body column key as its
        /// second argument, and that is the column it sums.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            // Columns flagged isView = false are defined but hidden by default; only employee,
            // attendance salary, incentives, advance, discount and net salary show initially.
            listView.addColumnStr(1, "FingerprintCode", "Fingerprint code").isView=false;
            listView.addColumnStr(2, "EmployeesName", "Employee");
            listView.addColumnStr(1.5, "PartName", "Department").isView = false;
            listView.addColumnStr(1.5, "JobName", "Job").isView = false;
            listView.addColumnStr(1.5, "CostName", "Cost center").isView = false;
            listView.addColumnPrice(1, "BasicSalary", "Basic salary").isView = false;
            listView.addColumnPrice(1, "OvertimeSalary", "Overtime salary").isView = false;
            listView.addColumnPrice(1, "MainSalary", "Main salary").isView = false;
            listView.addColumnPrice(1, "ProfessionSalary", "Profession salary").isView = false;
            listView.addColumnPrice(1, "PaidSalary", "Attendance salary");
            listView.addColumnPrice(1, "Incentives", "Incentives");
            listView.addColumnPrice(1, "Advance", "Advance");
            listView.addColumnPrice(1, "Discount", "Discount");
            listView.addColumnPrice(1, "NetSalary", "Net salary");
            // The employee and account GUID columns carry row identities rather than displayed
            // amounts.
            listView.addColumnEmployee("EmployeeGUID");
            listView.addColumnAcc("AccountGUID");
            listView.startColTotal();
            listView.addTotalPrice(1, "BasicSalaryAll", "BasicSalary", "Basic salary");
            listView.addTotalPrice(1, "OvertimeSalaryAll", "OvertimeSalary", "Overtime salary");
            listView.addTotalPrice(1, "MainSalaryAll", "MainSalary", "Main salary");
            listView.addTotalPrice(1, "ProfessionSalaryAll", "ProfessionSalary", "Profession salary");
            listView.addTotalPrice(1, "PaidSalaryAll", "PaidSalary", "Attendance salary");
            listView.addTotalPrice(1, "IncentivesAll", "Incentives", "Incentives");
            listView.addTotalPrice(1, "AdvanceAll", "Advance", "Advance");
            listView.addTotalPrice(1, "DiscountAll", "Discount", "Discount");
            listView.addTotalPrice(1, "NetSalaryAll", "NetSalary", "Net salary");
            // Runs after every body and total column has been added, so the box is loaded with the
            // complete layout.
            listView.reloadBox("SalaryReport");
            listView.setBold("NetSalary", true);
            listView.setColor("NetSalary", Color.Green);
        }

        protected override void previewReport()
        {
            // The arguments are positional: begin, end, employee, department, job, cost center,
            // user, Latin flag, salary number. Any reordering here must match the procedure's
            // parameter order. The end date goes through quotedDateEnd rather than quotedDate.
            Sql = "EXECUTE proSalaryReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedGuid(editEmployees.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editJobs.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            Sql += ", " + ArbDBConvert.quotedInt32(editSalary.getNumber());
            // The title and file name are set before base.previewReport, which runs the Sql built
            // above.
            TitleReport = "Salary report";
            FileName = "SalaryHrReport";
            base.previewReport();
        }

        #region Вспомогательные методы
        public override void setFocusReport()
        {
            // The employee picker has TabIndex 0, so focus starts on the first filter.
            editEmployees.Focus();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            editEmployees = new EmployeesEdit();
            editUsers = new UsersEdit();
            editParts = new HrPartsEdit();
            editJobs = new JobsEdit();
            editCostCenter = new CostCenterEdit();
            editSalary = new SalaryBox();
            panelReport.SuspendLayout();
            SuspendLayout();
            // 
            // panelReport
            // 
            panelReport.Controls.Add(editUsers);
            panelReport.Controls.Add(editSalary);
            panelReport.Controls.Add(editCostCenter);
            panelReport.Controls.Add(editJobs);
            panelReport.Controls.Add(editParts);
            panelReport.Controls.Add(editEmployees);
            panelReport.Size = new Size(667, 351);
            panelReport.Controls.SetChildIndex(editEmployees, 0);
            panelReport.Controls.SetChildIndex(editParts, 0);
            panelReport.Controls.SetChildIndex(editJobs, 0);
            panelReport.Controls.SetChildIndex(editCostCenter, 0);
            panelReport.Controls.SetChildIndex(editSalary, 0);
            panelReport.Controls.SetChildIndex(editUsers, 0);
            panelReport.Controls.SetChildIndex(pickerEnd, 0);
            panelReport.Controls.SetChildIndex(pickerBegin, 0);
            panelReport.Controls.SetChildIndex(listView, 0);
            // 
            // listView
            // 
            listView.IsReg = true;
            listView.Location = new System.Drawing.Point(420, 30);
            listView.Size = new System.Drawing.Size(225, 304);
            // 
            // pickerEnd
            // 
            pickerEnd.Location = new System.Drawing.Point(223, 300);
            pickerEnd.TabIndex = 7;
            pickerEnd.Value = new DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            pickerBegin.Location = new System.Drawing.Point(25, 300);
            pickerBegin.TabIndex = 6;
            pickerBegin.Value = new DateTime(2017, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            buttonClose.ForeColor = System.Drawing.Color.Black;
            buttonClose.Location = new System.Drawing.Point(520, 8);
            // 
            // butPreviewLatin
            // 
            butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editEmployees
            // 
            editEmployees.AutoCompleteMode = AutoCompleteMode.Suggest;
            editEmployees.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            editEmployees.FieldCode = "Code";
            editEmployees.FieldGUID = "GUID";
            editEmployees.FieldLatinName = "LatinName";
            editEmployees.FieldName = "Name";
            editEmployees.FieldNumber = "Number";
            editEmployees.IndexReport = 0;
            editEmployees.IsLabel = true;
            editEmployees.IsMenuGeneral = true;
            editEmployees.IsReg = true;
            editEmployees.IsShowCode = false;
            editEmployees.Location = new Point(25, 30);
            editEmployees.Name = "editEmployees";
            editEmployees.Size = new Size(375, 20);
            editEmployees.TabIndex = 0;
            editEmployees.TableName = "Employees";
            editEmployees.TitleLabel = "Employee";
            // 
            // editUsers
            // 
            editUsers.AutoCompleteMode = AutoCompleteMode.Suggest;
            editUsers.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            editUsers.FieldCode = "Code";
            editUsers.FieldGUID = "GUID";
            editUsers.FieldLatinName = "LatinName";
            editUsers.FieldName = "Name";
            editUsers.FieldNumber = "Number";
            editUsers.IsLabel = true;
            editUsers.IsMenuGeneral = true;
            editUsers.IsShowCode = false;
            editUsers.Location = new Point(25, 255);
            editUsers.Name = "editUsers";
            editUsers.Size = new Size(375, 20);
            editUsers.TabIndex = 5;
            editUsers.TableName = "Users";
            editUsers.TitleLabel = "User";
            // 
            // editParts
            // 
            editParts.AutoCompleteMode = AutoCompleteMode.Suggest;
            editParts.FieldCode = "Code";
            editParts.FieldData = "HrPartGUID";
            editParts.FieldGUID = "GUID";
            editParts.FieldLatinName = "LatinName";
            editParts.FieldName = "Name";
            editParts.FieldNumber = "Number";
            editParts.IndexReport = 1;
            editParts.IsEnableNull = false;
            editParts.IsLabel = true;
            editParts.IsMenuGeneral = true;
            editParts.IsSaveDefault = true;
            editParts.IsSmartInput = true;
            editParts.Location = new Point(25, 75);
            editParts.Name = "editParts";
            editParts.Size = new Size(375, 20);
            editParts.TabIndex = 1;
            editParts.TableName = "HrParts";
            editParts.TitleLabel = "Department";
            // 
            // editJobs
            // 
            editJobs.AutoCompleteMode = AutoCompleteMode.Suggest;
            editJobs.FieldCode = "Code";
            editJobs.FieldData = "JobGUID";
            editJobs.FieldGUID = "GUID";
            editJobs.FieldLatinName = "LatinName";
            editJobs.FieldName = "Name";
            editJobs.FieldNumber = "Number";
            editJobs.IndexReport = 2;
            editJobs.IsEnableNull = false;
            editJobs.IsLabel = true;
            editJobs.IsMenuGeneral = true;
            editJobs.IsSaveDefault = true;
            editJobs.IsSmartInput = true;
            editJobs.Location = new Point(25, 120);
            editJobs.Name = "editJobs";
            editJobs.Size = new Size(375, 20);
            editJobs.TabIndex = 2;
            editJobs.TableName = "Jobs";
            editJobs.TitleLabel = "Job";
            // 
            // editCostCenter
            // 
            editCostCenter.AutoCompleteMode = AutoCompleteMode.Suggest;
            editCostCenter.FieldCode = "Code";
            editCostCenter.FieldData = "CostGUID";
            editCostCenter.FieldGUID = "GUID";
            editCostCenter.FieldLatinName = "LatinName";
            editCostCenter.FieldName = "Name";
            editCostCenter.FieldNumber = "Number";
            editCostCenter.IndexReport = 3;
            editCostCenter.IsLabel = true;
            editCostCenter.IsMenuGeneral = true;
            editCostCenter.Location = new Point(25, 165);
            editCostCenter.Name = "editCostCenter";
            editCostCenter.Size = new Size(375, 20);
            editCostCenter.TabIndex = 3;
            editCostCenter.TableName = "Cost";
            editCostCenter.TitleLabel = "Cost Center";
            editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editSalary
            // 
            editSalary.AutoCompleteMode = AutoCompleteMode.Suggest;
            editSalary.AutoCompleteSource = AutoCompleteSource.ListItems;
            editSalary.ColorEnter = System.Drawing.Color.Azure;
            editSalary.ColorLeave = System.Drawing.Color.White;
            editSalary.DropDownStyle = ComboBoxStyle.DropDownList;
            editSalary.FieldData = "Type";
            editSalary.FormattingEnabled = true;
            editSalary.IsLabel = true;
            editSalary.IsSaveDefault = true;
            editSalary.IsSmartInput = true;
            editSalary.Location = new Point(25, 211);
            editSalary.Name = "editSalary";
            editSalary.Size = new Size(375, 21);
            editSalary.TabIndex = 4;
            editSalary.TitleLabel = "Salary";
            // 
            // frmSalaryCalculationReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(667, 396);
            Name = "frmSalaryCalculationReport";
            RegVersion = 2;
            Text = "Salary calculation";
            panelReport.ResumeLayout(false);
            panelReport.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
