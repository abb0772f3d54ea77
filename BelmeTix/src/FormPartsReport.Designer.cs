namespace BelmeTix
{
    public partial class FormPartsReport : DorleVel.ArbPluginFormReport
    {
		private System.ComponentModel.IContainer components = null;
        private DorleVel.GroupsEdit editGroups;
		private DorleVel.MaterialsEdit editMaterials;
		private DorleVel.UsersEdit editUsers;
		private DorleVel.CatalogEdit editWaiter;
		private DorleVel.StateBillBox editState;
		public QuasaLin.ArbDBCheckBox checkShowDaily;
		public QuasaLin.ArbDBCheckBox checkShowIntegratedBills;
		private DorleVel.EditorEdit editEditor;
		public DorleVel.PartsEdit editParts;
		private SolveRix.ArbGroupBox groupShowWay;
		private SolveRix.ArbRadioButton radioMaterials;
		private SolveRix.ArbRadioButton radioParts;
		private SolveRix.ArbRadioButton radioGroups;
		private DorleVel.TypeBillBox editType;
        public DorleVel.PaymentBox editPayment;
		private QuasaLin.ArbDBDateTimePicker pickerEndTime;
		private QuasaLin.ArbDBDateTimePicker pickerStartTime;
		public DorleVel.SourcePatternsList listSourceReport;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.editMaterials = new DorleVel.MaterialsEdit();
			this.editGroups = new DorleVel.GroupsEdit();
			this.editUsers = new DorleVel.UsersEdit();
			this.editWaiter = new DorleVel.CatalogEdit();
			this.editState = new DorleVel.StateBillBox();
			this.checkShowIntegratedBills = new QuasaLin.ArbDBCheckBox();
			this.checkShowDaily = new QuasaLin.ArbDBCheckBox();
			this.editEditor = new DorleVel.EditorEdit();
			this.editParts = new DorleVel.PartsEdit();
			this.groupShowWay = new SolveRix.ArbGroupBox();
			this.radioMaterials = new SolveRix.ArbRadioButton();
			this.radioParts = new SolveRix.ArbRadioButton();
			this.radioGroups = new SolveRix.ArbRadioButton();
			this.editPayment = new DorleVel.PaymentBox();
			this.editType = new DorleVel.TypeBillBox();
			this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
			this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
			this.listSourceReport = new DorleVel.SourcePatternsList();
			this.panelReport.SuspendLayout();
			this.groupShowWay.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.listSourceReport);
			this.panelReport.Controls.Add(this.editEditor);
			this.panelReport.Controls.Add(this.editParts);
			this.panelReport.Controls.Add(this.editGroups);
			this.panelReport.Controls.Add(this.editPayment);
			this.panelReport.Controls.Add(this.editWaiter);
			this.panelReport.Controls.Add(this.editUsers);
			this.panelReport.Controls.Add(this.pickerStartTime);
			this.panelReport.Controls.Add(this.editMaterials);
			this.panelReport.Controls.Add(this.pickerEndTime);
			this.panelReport.Controls.Add(this.editState);
			this.panelReport.Controls.Add(this.editType);
			this.panelReport.Controls.Add(this.groupShowWay);
			this.panelReport.Controls.Add(this.checkShowDaily);
			this.panelReport.Controls.Add(this.checkShowIntegratedBills);
			this.panelReport.Size = new System.Drawing.Size(667, 487);
			this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
			this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
			this.panelReport.Controls.SetChildIndex(this.groupShowWay, 0);
			this.panelReport.Controls.SetChildIndex(this.editType, 0);
			this.panelReport.Controls.SetChildIndex(this.editState, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
			this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
			this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
			this.panelReport.Controls.SetChildIndex(this.editWaiter, 0);
			this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
			this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
			this.panelReport.Controls.SetChildIndex(this.editParts, 0);
			this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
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
			this.pickerEnd.Location = new System.Drawing.Point(223, 255);
			this.pickerEnd.TabIndex = 10;
			this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
			// 
			// pickerBegin
			// 
			this.pickerBegin.Location = new System.Drawing.Point(25, 255);
			this.pickerBegin.TabIndex = 9;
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
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// butPreviewLatin
			// 
			this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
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
			this.editMaterials.IndexReport = 1;
			this.editMaterials.IsLabel = true;
			this.editMaterials.IsMenuMat = true;
			this.editMaterials.Location = new System.Drawing.Point(223, 75);
			this.editMaterials.Name = "editMaterials";
			this.editMaterials.Size = new System.Drawing.Size(177, 20);
			this.editMaterials.TabIndex = 2;
			this.editMaterials.TableName = "Materials";
			this.editMaterials.TitleLabel = "Material";
			this.editMaterials.Where = " IsView = 1 ";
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
			this.editGroups.IndexReport = 1;
			this.editGroups.IsLabel = true;
			this.editGroups.IsMenuGeneral = true;
			this.editGroups.Location = new System.Drawing.Point(25, 75);
			this.editGroups.Name = "editGroups";
			this.editGroups.Size = new System.Drawing.Size(177, 20);
			this.editGroups.TabIndex = 1;
			this.editGroups.TableName = "Groups";
			this.editGroups.TitleLabel = "Group";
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
			this.editUsers.IsShowCode = false;
			this.editUsers.Location = new System.Drawing.Point(25, 210);
			this.editUsers.Name = "editUsers";
			this.editUsers.Size = new System.Drawing.Size(177, 20);
			this.editUsers.TabIndex = 7;
			this.editUsers.TableName = "Users";
			this.editUsers.TitleLabel = "User";
			// 
			// editWaiter
			// 
			this.editWaiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editWaiter.FieldCode = "Code";
			this.editWaiter.FieldData = "Waiter";
			this.editWaiter.FieldGUID = "GUID";
			this.editWaiter.FieldLatinName = "LatinName";
			this.editWaiter.FieldName = "Name";
			this.editWaiter.FieldNumber = "Number";
			this.editWaiter.IsLabel = true;
			this.editWaiter.IsMenuGeneral = true;
			this.editWaiter.Location = new System.Drawing.Point(25, 165);
			this.editWaiter.Name = "editWaiter";
			this.editWaiter.Size = new System.Drawing.Size(177, 20);
			this.editWaiter.TabIndex = 5;
			this.editWaiter.TableName = "Hosts";
			this.editWaiter.TitleLabel = "Waiter";
			// 
			// editState
			// 
			this.editState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editState.ColorEnter = System.Drawing.Color.Azure;
			this.editState.ColorLeave = System.Drawing.Color.White;
			this.editState.DefaultValue = 0;
			this.editState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editState.FieldData = "StateBill";
			this.editState.FormattingEnabled = true;
			this.editState.IsLabel = true;
			this.editState.IsSaveDefault = true;
			this.editState.Location = new System.Drawing.Point(223, 164);
			this.editState.Name = "editState";
			this.editState.Size = new System.Drawing.Size(177, 21);
			this.editState.TabIndex = 6;
			this.editState.TitleLabel = "State bill";
			// 
			// checkShowIntegratedBills
			// 
			this.checkShowIntegratedBills.Checked = true;
			this.checkShowIntegratedBills.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkShowIntegratedBills.DefaultValue = true;
			this.checkShowIntegratedBills.FieldData = "IsView";
			this.checkShowIntegratedBills.IsReg = true;
			this.checkShowIntegratedBills.Location = new System.Drawing.Point(26, 415);
			this.checkShowIntegratedBills.Name = "checkShowIntegratedBills";
			this.checkShowIntegratedBills.Size = new System.Drawing.Size(374, 17);
			this.checkShowIntegratedBills.TabIndex = 14;
			this.checkShowIntegratedBills.Text = "Show Integrated bills";
			this.checkShowIntegratedBills.UseVisualStyleBackColor = true;
			// 
			// checkShowDaily
			// 
			this.checkShowDaily.DefaultValue = true;
			this.checkShowDaily.FieldData = "IsView";
			this.checkShowDaily.IsReg = true;
			this.checkShowDaily.Location = new System.Drawing.Point(26, 438);
			this.checkShowDaily.Name = "checkShowDaily";
			this.checkShowDaily.Size = new System.Drawing.Size(374, 17);
			this.checkShowDaily.TabIndex = 15;
			this.checkShowDaily.Text = "Show on a daily basis";
			this.checkShowDaily.UseVisualStyleBackColor = true;
			this.checkShowDaily.CheckedChanged += new System.EventHandler(this.checkShowDaily_CheckedChanged);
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
			this.editEditor.Location = new System.Drawing.Point(223, 210);
			this.editEditor.Name = "editEditor";
			this.editEditor.Size = new System.Drawing.Size(177, 20);
			this.editEditor.TabIndex = 8;
			this.editEditor.TableName = "Users";
			this.editEditor.TitleLabel = "Invoice Editor";
			// 
			// editParts
			// 
			this.editParts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editParts.FieldCode = "Code";
			this.editParts.FieldData = "Part";
			this.editParts.FieldGUID = "GUID";
			this.editParts.FieldLatinName = "LatinName";
			this.editParts.FieldName = "Name";
			this.editParts.FieldNumber = "Number";
			this.editParts.IndexReport = 0;
			this.editParts.IsLabel = true;
			this.editParts.IsMenuGeneral = true;
			this.editParts.IsSaveDefault = true;
			this.editParts.Location = new System.Drawing.Point(25, 30);
			this.editParts.Name = "editParts";
			this.editParts.Size = new System.Drawing.Size(375, 20);
			this.editParts.TabIndex = 0;
			this.editParts.TableName = "Parts";
			this.editParts.TitleLabel = "Part";
			// 
			// groupShowWay
			// 
			this.groupShowWay.Controls.Add(this.radioMaterials);
			this.groupShowWay.Controls.Add(this.radioGroups);
			this.groupShowWay.Controls.Add(this.radioParts);
			this.groupShowWay.Location = new System.Drawing.Point(26, 330);
			this.groupShowWay.Name = "groupShowWay";
			this.groupShowWay.Size = new System.Drawing.Size(374, 73);
			this.groupShowWay.TabIndex = 13;
			this.groupShowWay.TabStop = false;
			this.groupShowWay.Text = "Show way";
			// 
			// radioMaterials
			// 
			this.radioMaterials.Checked = true;
			this.radioMaterials.Location = new System.Drawing.Point(15, 31);
			this.radioMaterials.Name = "radioMaterials";
			this.radioMaterials.Size = new System.Drawing.Size(100, 17);
			this.radioMaterials.TabIndex = 0;
			this.radioMaterials.TabStop = true;
			this.radioMaterials.Text = "Materials";
			this.radioMaterials.UseVisualStyleBackColor = true;
			this.radioMaterials.CheckedChanged += new System.EventHandler(this.radioMaterials_CheckedChanged);
			// 
			// radioParts
			// 
			this.radioParts.Location = new System.Drawing.Point(263, 31);
			this.radioParts.Name = "radioParts";
			this.radioParts.Size = new System.Drawing.Size(100, 17);
			this.radioParts.TabIndex = 2;
			this.radioParts.Text = "Parts";
			this.radioParts.UseVisualStyleBackColor = true;
			this.radioParts.CheckedChanged += new System.EventHandler(this.radioParts_CheckedChanged);
			// 
			// radioGroups
			// 
			this.radioGroups.Location = new System.Drawing.Point(136, 31);
			this.radioGroups.Name = "radioGroups";
			this.radioGroups.Size = new System.Drawing.Size(100, 17);
			this.radioGroups.TabIndex = 1;
			this.radioGroups.Text = "Groups";
			this.radioGroups.UseVisualStyleBackColor = true;
			this.radioGroups.CheckedChanged += new System.EventHandler(this.radioGroups_CheckedChanged);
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
			this.editPayment.Location = new System.Drawing.Point(25, 120);
			this.editPayment.Name = "editPayment";
			this.editPayment.Size = new System.Drawing.Size(175, 21);
			this.editPayment.TabIndex = 3;
			this.editPayment.TitleLabel = "Payment";
			// 
			// editType
			// 
			this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editType.ColorEnter = System.Drawing.Color.Azure;
			this.editType.ColorLeave = System.Drawing.Color.White;
			this.editType.DefaultValue = 0;
			this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editType.FieldData = "TypeBill";
			this.editType.FormattingEnabled = true;
			this.editType.IsLabel = true;
			this.editType.IsReg = true;
			this.editType.Location = new System.Drawing.Point(223, 120);
			this.editType.Name = "editType";
			this.editType.Size = new System.Drawing.Size(177, 21);
			this.editType.TabIndex = 4;
			this.editType.TitleLabel = "Type bill";
			// 
			// pickerEndTime
			// 
			this.pickerEndTime.ColorEnter = System.Drawing.Color.Azure;
			this.pickerEndTime.ColorLeave = System.Drawing.Color.White;
			this.pickerEndTime.CustomFormat = "HH:mm";
			this.pickerEndTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerEndTime.FieldData = "Date";
			this.pickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerEndTime.IsLabel = true;
			this.pickerEndTime.IsReg = true;
			this.pickerEndTime.Location = new System.Drawing.Point(223, 300);
			this.pickerEndTime.Name = "pickerEndTime";
			this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
			this.pickerEndTime.TabIndex = 12;
			this.pickerEndTime.TitleLabel = "To time";
			this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
			// 
			// pickerStartTime
			// 
			this.pickerStartTime.ColorEnter = System.Drawing.Color.Azure;
			this.pickerStartTime.ColorLeave = System.Drawing.Color.White;
			this.pickerStartTime.CustomFormat = "HH:mm";
			this.pickerStartTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerStartTime.FieldData = "Date";
			this.pickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerStartTime.IsLabel = true;
			this.pickerStartTime.IsReg = true;
			this.pickerStartTime.Location = new System.Drawing.Point(26, 300);
			this.pickerStartTime.Name = "pickerStartTime";
			this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
			this.pickerStartTime.TabIndex = 11;
			this.pickerStartTime.TitleLabel = "From time";
			this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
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
			this.listSourceReport.IsReportBill = false;
			this.listSourceReport.IsReportBond = false;
			this.listSourceReport.IsReportBondPos = false;
			this.listSourceReport.IsReportEntry = false;
			this.listSourceReport.Location = new System.Drawing.Point(420, 339);
			this.listSourceReport.Name = "listSourceReport";
			this.listSourceReport.OrderBy = "Ord, Number";
			this.listSourceReport.RegName = "listPosPatterns";
			this.listSourceReport.Size = new System.Drawing.Size(225, 139);
			this.listSourceReport.TabIndex = 166;
			this.listSourceReport.TableName = "PosPatterns";
			this.listSourceReport.TitleLabel = "Report sources";
			this.listSourceReport.Where = "IsView = 1";
			// 
			// FormPartsReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(667, 532);
			this.Items = "PartsPosReport\r\nPartsPosReport_ar\r\nPartsPosReport_ar_tp\r\n";
			this.Name = "FormPartsReport";
			this.RegVersion = 3;
			this.Text = "Parts Report";
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.groupShowWay.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
