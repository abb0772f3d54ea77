namespace ElreVik
{
    partial class frmPermanenceReport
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
            this.editEmployees = new DorleVel.EmployeesEdit();
            this.editUsers = new DorleVel.UsersEdit();
            this.checkActualWorkingTime = new QuasaLin.ArbDBCheckBox();
            this.editParts = new DorleVel.HrPartsEdit();
            this.editJobs = new DorleVel.JobsEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editJobs);
            this.panelReport.Controls.Add(this.editParts);
            this.panelReport.Controls.Add(this.editEmployees);
            this.panelReport.Controls.Add(this.checkActualWorkingTime);
            this.panelReport.Size = new System.Drawing.Size(667, 354);
            this.panelReport.Controls.SetChildIndex(this.checkActualWorkingTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editEmployees, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.editJobs, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(225, 304);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 255);
            this.pickerEnd.TabIndex = 6;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 255);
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
            this.editUsers.Location = new System.Drawing.Point(25, 211);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
            this.editUsers.TabIndex = 4;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // checkActualWorkingTime
            // 
            this.checkActualWorkingTime.FieldData = "IsSystem24Hours";
            this.checkActualWorkingTime.Location = new System.Drawing.Point(25, 294);
            this.checkActualWorkingTime.Name = "checkActualWorkingTime";
            this.checkActualWorkingTime.Size = new System.Drawing.Size(375, 17);
            this.checkActualWorkingTime.TabIndex = 7;
            this.checkActualWorkingTime.Text = "Show the actual working time";
            this.checkActualWorkingTime.UseVisualStyleBackColor = true;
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
            // frmPermanenceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(667, 399);
            this.Name = "frmPermanenceReport";
            this.RegVersion = 2;
            this.Text = "Permanence report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DorleVel.EmployeesEdit editEmployees;
        private DorleVel.UsersEdit editUsers;
        public QuasaLin.ArbDBCheckBox checkActualWorkingTime;
        public DorleVel.HrPartsEdit editParts;
        public DorleVel.JobsEdit editJobs;
        private DorleVel.CostCenterEdit editCostCenter;
    }
}
